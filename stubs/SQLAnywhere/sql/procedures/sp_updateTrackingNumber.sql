-- Stand-in body of procedure sp_updateTrackingNumber (stubs/SQLAnywhere).
UPDATE ExpressTracking SET CurrentTrackingNumber = @CurrentTrackingNumber, StartTrackingNumber = @StartTrackingNumber,
    EndTrackingNumber = @EndTrackingNumber, LastModified = datetime('now','localtime')
WHERE MeterNumber = @MeterNumber AND Type = @Type1;
