-- Stand-in body of procedure sp_DeleteRNL (stubs/SQLAnywhere).
DELETE FROM RNL WHERE MeterNumber = @MeterNbr;
