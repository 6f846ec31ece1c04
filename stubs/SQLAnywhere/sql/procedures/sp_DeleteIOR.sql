-- Stand-in body of procedure sp_DeleteIOR (stubs/SQLAnywhere).
DELETE FROM IOR WHERE MeterNbr = @MeterNbr AND IORFacilityID = @IORFacilityID;
