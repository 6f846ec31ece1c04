-- Stand-in body of procedure sp_GetMultiGrndTrackingRange (stubs/SQLAnywhere).
SELECT Sequence, GroundAccountNumber, Type, CurrentTrackingNumber, StartTrackingNumber, EndTrackingNumber, LastModified
FROM MultiGrndTrackingRange
WHERE @GroundAccountNumber IS NULL OR GroundAccountNumber = @GroundAccountNumber
ORDER BY GroundAccountNumber, Sequence;
