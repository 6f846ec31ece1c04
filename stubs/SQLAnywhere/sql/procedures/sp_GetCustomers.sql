-- Stand-in body of procedure sp_GetCustomers (stubs/SQLAnywhere).
SELECT Customer.*, MeterNbr AS MeterNumber, CustNbr AS CustNumber, MeterNbr AS Meter_Nbr, CountryCode AS CustomerCountry
FROM Customer
ORDER BY MeterNbr;
