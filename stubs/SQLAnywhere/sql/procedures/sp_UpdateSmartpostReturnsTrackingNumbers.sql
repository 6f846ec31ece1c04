-- Stand-in body of procedure sp_UpdateSmartpostReturnsTrackingNumbers (stubs/SQLAnywhere).
UPDATE SmartpostReturnsTracking SET CurrentConfirmationNumber = @CurrentConfirmationNumber, StartConfirmationNumber = @StartConfirmationNumber,
    EndConfirmationNumber = @EndConfirmationNumber, LastModified = datetime('now','localtime')
WHERE MeterNumber = @MeterNumber AND ReturnsAccountNumber = @ReturnsAccountNumber AND Type = @Type;
