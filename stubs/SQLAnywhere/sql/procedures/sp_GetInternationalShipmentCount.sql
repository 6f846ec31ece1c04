-- Stand-in body of procedure sp_GetInternationalShipmentCount (stubs/SQLAnywhere).
SELECT COUNT(*) FROM ShipmentHistory WHERE MeterNbr = @MeterNbr AND ShipmentType = 'INTERNATIONAL';
