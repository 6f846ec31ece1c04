-- Stand-in body of procedure sp_GetGroundShipmentCount (stubs/SQLAnywhere).
SELECT COUNT(*) FROM ShipmentHistory WHERE MeterNbr = @MeterNbr AND ShipmentType = 'GROUND';
