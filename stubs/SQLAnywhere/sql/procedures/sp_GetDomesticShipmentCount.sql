-- Stand-in body of procedure sp_GetDomesticShipmentCount (stubs/SQLAnywhere).
SELECT COUNT(*) FROM ShipmentHistory WHERE MeterNbr = @MeterNbr AND ShipmentType = 'DOMESTIC';
