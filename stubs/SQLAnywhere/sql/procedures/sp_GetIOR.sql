-- Stand-in body of procedure sp_GetIOR (stubs/SQLAnywhere).
SELECT MeterNbr, IORFacilityID, ContactName, ImporterID, Country, Company, Address1, Address2, City, State, PostalCode, PhoneNumber, LastModified, CountryDisplayName, CommodityPurpose,
    MeterNbr AS MeterNbrNew, CountryDisplayName AS CountryDisplay
FROM IOR WHERE MeterNbr = @MeterNbr ORDER BY IORFacilityID;
