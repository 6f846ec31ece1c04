/* Stand-in for the Windows kernel32 profile (INI file) calls the data layer imports
 * (GetPrivateProfileString, WritePrivateProfileString, GetWindowsDirectory, CreateEvent, SetEvent).
 * Built as libgarlatok32.so; PrivaRix.dll.config maps kernel32.dll to it under Mono.
 * Strings arrive as UTF-8 (Mono's marshalling of ANSI strings on Linux). */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_MAX_LEN 4096

static char *trim(char *s)
{
    char *e;
    while (*s && isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

/* "[name]" -> name, else NULL */
static char *section_of(char *line)
{
    char *s = trim(line), *e;
    if (*s != '[') return NULL;
    e = strchr(s, ']');
    if (!e) return NULL;
    *e = '\0';
    return trim(s + 1);
}

static unsigned int copy_out(const char *value, char *buf, unsigned int size)
{
    unsigned int n;
    if (!buf || size == 0) return 0;
    n = (unsigned int)strlen(value);
    if (n > size - 1) n = size - 1;
    memcpy(buf, value, n);
    buf[n] = '\0';
    return n;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
                                     char *buf, unsigned int size, const char *file)
{
    char line[LINE_MAX_LEN];
    int in_section = 0;
    unsigned int used = 0;
    FILE *f = file ? fopen(file, "r") : NULL;

    if (f) {
        while (fgets(line, sizeof line, f)) {
            char copy[LINE_MAX_LEN], *name, *eq;
            strcpy(copy, line);
            name = section_of(copy);
            if (name) {
                in_section = app && strcasecmp(name, app) == 0;
                continue;
            }
            if (!in_section) continue;
            eq = strchr(line, '=');
            if (!eq) continue;
            *eq = '\0';
            if (!key) {
                /* no key: every key name of the section, each ended by '\0', the list by "\0\0" */
                char *k = trim(line);
                unsigned int n = (unsigned int)strlen(k);
                if (used + n + 2 > size) break;
                memcpy(buf + used, k, n + 1);
                used += n + 1;
                continue;
            }
            if (strcasecmp(trim(line), key) == 0) {
                fclose(f);
                return copy_out(trim(eq + 1), buf, size);
            }
        }
        fclose(f);
    }
    if (!key && buf && size > 0) {
        buf[used] = '\0';
        return used;
    }
    return copy_out(def ? def : "", buf, size);
}

/* Sets key=value in [app] (adding either as needed); a NULL value removes the key, a NULL key the section. */
int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    FILE *f;
    char *text = NULL, *out, *p;
    long len = 0;
    size_t cap, o = 0;
    int in_section = 0, found_section = 0, done = 0;

    if (!app || !file) return 0;
    f = fopen(file, "r");
    if (f) {
        fseek(f, 0, SEEK_END);
        len = ftell(f);
        fseek(f, 0, SEEK_SET);
        text = malloc(len + 1);
        len = (long)fread(text, 1, len, f);
        text[len] = '\0';
        fclose(f);
    } else {
        text = calloc(1, 1);
    }
    cap = len + strlen(app) + (key ? strlen(key) : 0) + (value ? strlen(value) : 0) + 16;
    out = malloc(cap);

    p = text;
    while (*p) {
        char line[LINE_MAX_LEN], copy[LINE_MAX_LEN], *nl = strchr(p, '\n'), *name;
        size_t n = nl ? (size_t)(nl - p + 1) : strlen(p);
        if (n >= LINE_MAX_LEN) n = LINE_MAX_LEN - 1;
        memcpy(line, p, n);
        line[n] = '\0';
        p += n;
        strcpy(copy, line);
        name = section_of(copy);
        if (name) {
            if (in_section && !done && key && value) {   /* key not found: append at end of section */
                o += sprintf(out + o, "%s=%s\n", key, value);
                done = 1;
            }
            in_section = strcasecmp(name, app) == 0;
            if (in_section) found_section = 1;
            if (in_section && !key) continue;          /* delete whole section */
        } else if (in_section) {
            char *eq;
            if (!key) continue;
            strcpy(copy, line);
            eq = strchr(copy, '=');
            if (eq && !done) {
                *eq = '\0';
                if (strcasecmp(trim(copy), key) == 0) {
                    if (value) o += sprintf(out + o, "%s=%s\n", key, value);
                    done = 1;
                    continue;
                }
            }
        }
        memcpy(out + o, line, strlen(line));
        o += strlen(line);
        if (o > 0 && out[o - 1] != '\n' && *p == '\0') out[o++] = '\n';
    }
    if (key && value && !done) {
        if (!found_section) o += sprintf(out + o, "[%s]\n", app);
        o += sprintf(out + o, "%s=%s\n", key, value);
    }
    free(text);
    f = fopen(file, "w");
    if (!f) {
        free(out);
        return 0;
    }
    fwrite(out, 1, o, f);
    fclose(f);
    free(out);
    return 1;
}

unsigned int GetWindowsDirectory(char *buf, unsigned int size)
{
    return copy_out("/", buf, size);
}

/* Named kernel events belong to the Windows host; here they are plain handles that do nothing. */
void *CreateEvent(void *attributes, int manual_reset, int initial_state, const char *name)
{
    static int handle;
    return &handle;
}

int SetEvent(void *event)
{
    return event != NULL;
}

/* GetShortPathName / GetLongPathName (the backup program's path calls): this file system has no 8.3 names,
 * so an existing path is its own short and long form. Backslashes are read as folder separators. Returns
 * the length copied, the size needed when the buffer is too small, or 0 when the path does not exist. */
#include <sys/stat.h>

static unsigned int same_path(const char *path, char *buf, unsigned int size)
{
    struct stat st;
    char *local, *p;
    unsigned int n;
    if (!path) return 0;
    local = strdup(path);
    for (p = local; *p; p++) if (*p == '\\') *p = '/';
    if (stat(local, &st) != 0) { free(local); return 0; }
    n = (unsigned int)strlen(local);
    if (!buf || n + 1 > size) { free(local); return n + 1; }
    memcpy(buf, local, n + 1);
    free(local);
    return n;
}

unsigned int GetShortPathName(const char *path, char *buf, unsigned int size) { return same_path(path, buf, size); }
unsigned int GetLongPathName(const char *path, char *buf, unsigned int size) { return same_path(path, buf, size); }
