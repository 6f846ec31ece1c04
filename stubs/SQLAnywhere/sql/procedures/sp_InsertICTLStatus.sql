-- Stand-in body of procedure sp_InsertICTLStatus (stubs/SQLAnywhere).
INSERT INTO ICTLStatus (MeterNumber, ICTLEntryName, ICTLStatus) VALUES (@MeterNumber, @ICTLEntry, @Status);
