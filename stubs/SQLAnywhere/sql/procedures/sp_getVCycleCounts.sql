-- Stand-in body of procedure sp_getVCycleCounts (stubs/SQLAnywhere).
SELECT MeterNumber, VCycleSequence, TBDVCycleSequence, GroundVCycleSequence, SPGVCycleSequence, SmartpostVCycleSequence FROM VCycleCounts ORDER BY MeterNumber;
