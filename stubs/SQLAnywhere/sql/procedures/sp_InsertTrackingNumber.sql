-- Stand-in body of procedure sp_InsertTrackingNumber (stubs/SQLAnywhere).
INSERT INTO ExpressTracking (Sequence, MeterNumber, Type, MeterNumber2, CurrentTrackingNumber, StartTrackingNumber, EndTrackingNumber, LastModified)
SELECT COALESCE(MAX(Sequence), 0) + 1, @MeterNumber, @Type, @MeterNumber2, @CurrentTrackingNumber, @StartTrackingNumber, @EndTrackingNumber, datetime('now','localtime')
FROM ExpressTracking WHERE MeterNumber = @MeterNumber;
