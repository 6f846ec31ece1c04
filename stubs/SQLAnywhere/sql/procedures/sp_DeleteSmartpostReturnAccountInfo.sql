-- Stand-in body of procedure sp_DeleteSmartpostReturnAccountInfo (stubs/SQLAnywhere).
DELETE FROM SmartpostReturnAccountInfo WHERE MeterNumber = @MeterNumber AND ReturnsAccountNumber = @ReturnsAccountNumber;
