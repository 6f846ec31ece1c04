-- Stand-in body of procedure sp_DeleteCustomer (stubs/SQLAnywhere).
DELETE FROM Customer WHERE MeterNbr = @MeterNbr;
