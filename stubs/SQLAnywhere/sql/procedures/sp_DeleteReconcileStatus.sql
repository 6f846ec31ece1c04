-- Stand-in body of procedure sp_DeleteReconcileStatus (stubs/SQLAnywhere).
DELETE FROM ReconcileStatus WHERE MeterNumber = @MeterNbr;
