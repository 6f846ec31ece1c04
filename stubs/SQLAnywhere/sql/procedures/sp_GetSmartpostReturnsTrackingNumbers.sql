-- Stand-in body of procedure sp_GetSmartpostReturnsTrackingNumbers (stubs/SQLAnywhere).
SELECT Sequence, MeterNumber, ReturnsAccountNumber, Type, CurrentConfirmationNumber, StartConfirmationNumber, EndConfirmationNumber, LastModified,
    ReturnsAccountNumber AS SmartPostReturnsAccountNumber
FROM SmartpostReturnsTracking
WHERE (@MeterNumber IS NULL OR MeterNumber = @MeterNumber) AND (@Type IS NULL OR Type = @Type)
ORDER BY MeterNumber, ReturnsAccountNumber, Sequence;
