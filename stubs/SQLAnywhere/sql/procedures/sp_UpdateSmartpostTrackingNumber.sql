-- Stand-in body of procedure sp_UpdateSmartpostTrackingNumber (stubs/SQLAnywhere).
UPDATE SmartPostTracking SET CurrentConfirmationNumber = @CurrentTrackingNumber, StartConfirmationNumber = @StartTrackingNumber,
    EndConfirmationNumber = @EndTrackingNumber, LastModified = datetime('now','localtime')
WHERE MeterNumber = @MeterNumber AND Type = @Type;
