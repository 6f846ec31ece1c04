-- Stand-in body of procedure sp_GetSystemSettings (stubs/SQLAnywhere).
SELECT MasterMeterNbr, BackupTime, BackupToDir1, BackupToDir2, MasterAcctNbr FROM SystemSettings;
