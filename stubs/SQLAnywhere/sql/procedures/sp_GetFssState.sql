-- Stand-in body of procedure sp_GetFssState (stubs/SQLAnywhere).
SELECT MeterNbr, Enabled, AccountInfoChanged FROM FssState ORDER BY MeterNbr;
