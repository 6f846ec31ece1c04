-- Stand-in body of procedure sp_GetCustomers (stubs/SQLAnywhere).
SELECT Customer.*, MeterNumber AS MeterNbr, MeterNumber AS Meter_Nbr, CountryCode AS CustomerCountry
FROM Customer
ORDER BY MeterNumber;
