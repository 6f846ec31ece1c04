-- Stand-in body of procedure sp_DeleteICTLStatus (stubs/SQLAnywhere).
DELETE FROM ICTLStatus WHERE MeterNumber = @MeterNbr;
