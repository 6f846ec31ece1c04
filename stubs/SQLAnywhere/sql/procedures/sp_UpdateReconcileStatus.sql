-- Stand-in body of procedure sp_UpdateReconcileStatus (stubs/SQLAnywhere).
UPDATE ReconcileStatus SET ReconcileStatus = @ReconcileStatus
WHERE MeterNumber = @MeterNumber AND ReconcileEntryName = @ReconcileEntryName;
