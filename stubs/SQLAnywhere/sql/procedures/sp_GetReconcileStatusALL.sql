-- Stand-in body of procedure sp_GetReconcileStatusALL (stubs/SQLAnywhere).
SELECT MeterNumber, ReconcileEntryName, ReconcileStatus FROM ReconcileStatus ORDER BY MeterNumber, ReconcileEntryName;
