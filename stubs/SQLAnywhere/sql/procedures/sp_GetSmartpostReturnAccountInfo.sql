-- Stand-in body of procedure sp_GetSmartpostReturnAccountInfo (stubs/SQLAnywhere).
SELECT MeterNumber, ReturnsAccountNumber, MailerID, ContactName, PhoneNbr, CompanyName, AddressLine1, AddressLine2, CityName, CountryCode, StateCode, PostalCode, LastModified, HubID, SmartPostCustomerID, PickUpCarrier, DistributionCenter
FROM SmartpostReturnAccountInfo WHERE MeterNumber = @MeterNumber ORDER BY ReturnsAccountNumber;
