-- Stand-in body of procedure sp_InsertMultiGrndTrackingRange (stubs/SQLAnywhere).
INSERT INTO MultiGrndTrackingRange (Sequence, GroundAccountNumber, Type, CurrentTrackingNumber, StartTrackingNumber, EndTrackingNumber, LastModified)
SELECT COALESCE(MAX(Sequence), 0) + 1, @GroundAccountNumber, @Type, @CurrentTrackingNumber, @StartTrackingNumber, @EndTrackingNumber, @LastModified
FROM MultiGrndTrackingRange WHERE GroundAccountNumber = @GroundAccountNumber;
