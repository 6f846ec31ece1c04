-- Stand-in body of procedure sp_UpdateFssState (stubs/SQLAnywhere).
UPDATE FssState SET Enabled = @Enabled, AccountInfoChanged = @AccountInfoChanged WHERE MeterNbr = @MeterNbr;
