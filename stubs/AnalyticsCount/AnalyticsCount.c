/* Stand-in for the product's usage counter library (AnalyticsCountDll.dll, SetCountValue): adds the four
 * counts it is given (label generator, configurator, backup and restore, console) to the totals kept in
 * AnalyticsCount.dat in the current folder (the callers switch into the program folder around the call),
 * one line "custom config backuprestore console". Built as libanalyticscount.so and mapped in by Mono. */
#include <stdio.h>

void SetCountValue(int customCount, int configCount, int bkpRestoreCount, int calberenConsoleCount)
{
    long totals[4] = { 0, 0, 0, 0 };
    FILE *f = fopen("AnalyticsCount.dat", "r");
    if (f) {
        if (fscanf(f, "%ld %ld %ld %ld", &totals[0], &totals[1], &totals[2], &totals[3]) != 4)
            totals[0] = totals[1] = totals[2] = totals[3] = 0;
        fclose(f);
    }
    totals[0] += customCount;
    totals[1] += configCount;
    totals[2] += bkpRestoreCount;
    totals[3] += calberenConsoleCount;
    if ((f = fopen("AnalyticsCount.dat", "w")) != NULL) {
        fprintf(f, "%ld %ld %ld %ld\n", totals[0], totals[1], totals[2], totals[3]);
        fclose(f);
    }
}
