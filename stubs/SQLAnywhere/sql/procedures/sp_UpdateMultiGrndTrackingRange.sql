-- Stand-in body of procedure sp_UpdateMultiGrndTrackingRange (stubs/SQLAnywhere).
UPDATE MultiGrndTrackingRange SET CurrentTrackingNumber = @CurrentTrackingNumber, StartTrackingNumber = @StartTrackingNumber,
    EndTrackingNumber = @EndTrackingNumber, LastModified = @LastModified
WHERE GroundAccountNumber = @GroundAccountNumber AND Type = @Type;
