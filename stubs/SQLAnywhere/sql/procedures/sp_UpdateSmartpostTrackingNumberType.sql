-- Stand-in body of procedure sp_UpdateSmartpostTrackingNumberType (stubs/SQLAnywhere).
UPDATE SmartPostTracking SET Type = @Type, LastModified = datetime('now','localtime')
WHERE MeterNumber = @MeterNumber AND Sequence = @Sequence;
