-- Stand-in body of procedure sp_DeleteReport (stubs/SQLAnywhere).
DELETE FROM Reports WHERE MeterNumber = @MeterNbr;
