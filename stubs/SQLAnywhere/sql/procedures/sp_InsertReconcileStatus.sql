-- Stand-in body of procedure sp_InsertReconcileStatus (stubs/SQLAnywhere).
INSERT INTO ReconcileStatus (MeterNumber, ReconcileEntryName, ReconcileStatus) VALUES (@MeterNumber, @ReconcileStatusEntry, @ReconcileStatus);
