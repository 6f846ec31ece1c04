-- Stand-in body of procedure sp_InsertFssState (stubs/SQLAnywhere).
INSERT INTO FssState (MeterNbr, Enabled, AccountInfoChanged) VALUES (@MeterNbr, @Enabled, @AccountInfoChanged);
