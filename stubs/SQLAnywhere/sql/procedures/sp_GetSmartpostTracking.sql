-- Stand-in body of procedure sp_GetSmartpostTracking (stubs/SQLAnywhere).
SELECT Sequence, MeterNumber, Type, CurrentConfirmationNumber, StartConfirmationNumber, EndConfirmationNumber, LastModified
FROM SmartPostTracking
WHERE @MeterNumber IS NULL OR MeterNumber = @MeterNumber
ORDER BY MeterNumber, Sequence;
