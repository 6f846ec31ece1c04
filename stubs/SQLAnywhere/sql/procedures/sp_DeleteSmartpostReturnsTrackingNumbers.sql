-- Stand-in body of procedure sp_DeleteSmartpostReturnsTrackingNumbers (stubs/SQLAnywhere).
DELETE FROM SmartpostReturnsTracking
WHERE MeterNumber = @MeterNumber AND ReturnsAccountNumber = @ReturnsAccountNumber AND Type = @Type;
