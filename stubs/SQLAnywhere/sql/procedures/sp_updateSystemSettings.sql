-- Stand-in body of procedure sp_updateSystemSettings (stubs/SQLAnywhere).
UPDATE SystemSettings SET MasterMeterNbr = @MasterMeterNbr, BackupTime = @BackupTime, BackupToDir1 = @BackupToDir1,
    BackupToDir2 = @BackupToDir2, MasterAcctNbr = @MasterAcctNbr;
