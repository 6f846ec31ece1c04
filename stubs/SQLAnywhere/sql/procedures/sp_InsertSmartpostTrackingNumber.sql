-- Stand-in body of procedure sp_InsertSmartpostTrackingNumber (stubs/SQLAnywhere).
INSERT INTO SmartPostTracking (Sequence, MeterNumber, Type, CurrentConfirmationNumber, StartConfirmationNumber, EndConfirmationNumber, LastModified)
SELECT COALESCE(MAX(Sequence), 0) + 1, @MeterNumber, @Type, @CurrentTrackingNumber, @StartTrackingNumber, @EndTrackingNumber, datetime('now','localtime')
FROM SmartPostTracking WHERE MeterNumber = @MeterNumber;
