-- Stand-in body of procedure sp_UpdateSmartpostReturnsTrackingNumberType (stubs/SQLAnywhere).
UPDATE SmartpostReturnsTracking SET Type = @Type, LastModified = datetime('now','localtime')
WHERE MeterNumber = @MeterNumber AND ReturnsAccountNumber = @ReturnsAccountNumber AND Sequence = @Sequence;
