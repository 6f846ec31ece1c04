-- Stand-in body of procedure sp_InsertSmartpostReturnsTrackingNumbers (stubs/SQLAnywhere).
INSERT INTO SmartpostReturnsTracking (Sequence, MeterNumber, ReturnsAccountNumber, Type, CurrentConfirmationNumber, StartConfirmationNumber, EndConfirmationNumber, LastModified)
SELECT COALESCE(MAX(Sequence), 0) + 1, @MeterNumber, @ReturnsAccountNumber, @Type, @CurrentConfirmationNumber, @StartConfirmationNumber, @EndConfirmationNumber, datetime('now','localtime')
FROM SmartpostReturnsTracking WHERE MeterNumber = @MeterNumber AND ReturnsAccountNumber = @ReturnsAccountNumber;
