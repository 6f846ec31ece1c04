-- Stand-in body of procedure sp_InsertConfigLog (stubs/SQLAnywhere).
INSERT INTO ConfigLog (MeterNbr, FieldName, UserLevel, DateTime, OldFieldValue, NewFieldValue)
VALUES (@MeterNbr, @FieldName, @UserLevel, @DateTime, @PrevValue, @NewValue);
