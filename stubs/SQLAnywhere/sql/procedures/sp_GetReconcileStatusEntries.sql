-- Stand-in body of procedure sp_GetReconcileStatusEntries (stubs/SQLAnywhere).
SELECT ReconcileEntryName FROM ReconcileEntries ORDER BY ReconcileEntryName;
