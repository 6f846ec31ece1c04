-- Stand-in body of procedure sp_InsertIOR (stubs/SQLAnywhere).
INSERT INTO IOR (MeterNbr, IORFacilityID, ContactName, ImporterID, Country, Company, Address1, Address2, City, State, PostalCode, PhoneNumber, LastModified, CountryDisplayName, CommodityPurpose)
VALUES (@MeterNbr, @IORFacilityID, @ContactName, @ImporterID, @Country, @Company, @Address1, @Address2, @City, @State, @PostalCode, @PhoneNumber, @LastModified, @CountryDisplayName, @CommodityPurpose);
