-- Stand-in body of procedure sp_GetReconcileEntriesCount (stubs/SQLAnywhere).
SELECT COUNT(*) FROM ReconcileStatus WHERE MeterNumber = @MeterNumber AND ReconcileEntryName = @ReconcileEntryName;
