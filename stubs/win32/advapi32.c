/* Stand-in for the Windows advapi32 event-log backup calls the backup program imports (OpenEventLog,
 * BackupEventLog, CloseEventLog). Event logs here are Mono's local event log store, named by
 * MONO_EVENTLOG_TYPE=local:<folder> (one folder per log, one numbered file per entry); a backup writes the
 * entries of one log, in order, into the backup file. A log that does not exist opens the Application log,
 * as on Windows. Built as libgarlatoadv32.so; BackupRestore.exe.config maps advapi32.dll to it under Mono. */
#include <dirent.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

static const char *store(void)
{
    const char *type = getenv("MONO_EVENTLOG_TYPE");
    if (type && strncmp(type, "local:", 6) == 0) return type + 6;
    return "/var/lib/mono/eventlog";
}

void *OpenEventLog(const char *server, const char *source)
{
    struct stat st;
    char *dir = malloc(4096);
    (void)server;
    snprintf(dir, 4096, "%s/%s", store(), source ? source : "Application");
    if (stat(dir, &st) != 0 || !S_ISDIR(st.st_mode))
        snprintf(dir, 4096, "%s/Application", store());
    return dir;
}

static int entry_number(const char *name)
{
    const char *dot = strstr(name, ".log");
    if (!dot || dot[4] != '\0' || dot == name) return 0;
    return atoi(name);
}

/* Fails (0) when the backup file exists already, as the Windows call does. */
int BackupEventLog(void *log, const char *file)
{
    DIR *d;
    struct dirent *e;
    int fd, last = 0, n;
    FILE *out;
    char path[4096], buf[8192];
    if (!log || !file) return 0;
    fd = open(file, O_WRONLY | O_CREAT | O_EXCL, 0644);
    if (fd < 0) return 0;
    out = fdopen(fd, "w");
    d = opendir((const char *)log);
    if (d) {
        while ((e = readdir(d)) != NULL)
            if ((n = entry_number(e->d_name)) > last) last = n;
        closedir(d);
    }
    for (n = 1; n <= last; n++) {
        FILE *in;
        size_t got;
        snprintf(path, sizeof path, "%s/%d.log", (const char *)log, n);
        if (!(in = fopen(path, "r"))) continue;
        while ((got = fread(buf, 1, sizeof buf, in)) > 0) fwrite(buf, 1, got, out);
        fputs("\n", out);
        fclose(in);
    }
    fclose(out);
    return 1;
}

int CloseEventLog(void *log)
{
    free(log);
    return 1;
}
