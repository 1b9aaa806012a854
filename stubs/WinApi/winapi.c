/* Stand-in for the Win32 entry points that TSSinglePatchInstaller's PInvoke.cs binds:
 * kernel32's GetPrivateProfileStringA and advapi32's InitiateSystemShutdownA and
 * AbortSystemShutdownA, which Mono does not have. The program's App.config maps kernel32.dll and
 * advapi32.dll here with <dllmap>.
 *
 * Windows paths are mapped onto this machine's files under the folder named by the environment
 * variable WINDOWS_ROOT (default $HOME/windows), which stands for drive C: a drive letter is
 * dropped, a path from the drive's root goes under WINDOWS_ROOT, a bare file name goes into
 * WINDOWS_ROOT/Windows as Windows looks for ini files, and backslashes become slashes.
 *
 * The shutdown calls never shut this machine down: they report the request and its abort on
 * standard error and answer as Windows would (one pending request at a time). */
#include <ctype.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define ERROR_SHUTDOWN_IN_PROGRESS 1115
#define ERROR_NO_SHUTDOWN_IN_PROGRESS 1116

static void map_path(const char *win, char *out, size_t size)
{
    const char *root = getenv("WINDOWS_ROOT");
    char home_root[4096];
    if (root == NULL || *root == '\0') {
        snprintf(home_root, sizeof home_root, "%s/windows", getenv("HOME") ? getenv("HOME") : "");
        root = home_root;
    }
    if (isalpha((unsigned char)win[0]) && win[1] == ':')
        win += 2;
    if (win[0] == '\\' || win[0] == '/')
        snprintf(out, size, "%s%s", root, win);
    else if (strpbrk(win, "\\/") == NULL)
        snprintf(out, size, "%s/Windows/%s", root, win);
    else
        snprintf(out, size, "%s", win);
    for (char *p = out; *p; p++)
        if (*p == '\\')
            *p = '/';
}

/* Cuts leading and trailing blanks (and the line end) off s in place. */
static char *trim(char *s)
{
    while (isspace((unsigned char)*s))
        s++;
    size_t n = strlen(s);
    while (n > 0 && isspace((unsigned char)s[n - 1]))
        s[--n] = '\0';
    return s;
}

/* Copies value into buf as Windows does: cut to size - 1 characters; returns the count copied. */
static unsigned int copy_out(const char *value, char *buf, unsigned int size)
{
    if (size == 0)
        return 0;
    size_t n = strlen(value);
    if (n > size - 1)
        n = size - 1;
    memcpy(buf, value, n);
    buf[n] = '\0';
    return (unsigned int)n;
}

/* Section and key names match without regard to case; a value in matching quotes loses them;
 * when the file, section or key is missing the default is copied (NULL counts as ""). */
unsigned int GetPrivateProfileStringA(const char *app, const char *key, const char *def,
                                      char *buf, unsigned int size, const char *file)
{
    char path[4096], line[4096], fallback[4096];
    snprintf(fallback, sizeof fallback, "%s", def ? def : "");
    map_path(file, path, sizeof path);
    FILE *f = fopen(path, "r");
    if (f == NULL)
        return copy_out(trim(fallback), buf, size);
    int in_section = 0;
    while (fgets(line, sizeof line, f) != NULL) {
        char *s = trim(line);
        if (*s == '[') {
            char *end = strchr(s, ']');
            if (end != NULL)
                *end = '\0';
            in_section = strcasecmp(trim(s + 1), app) == 0;
            continue;
        }
        char *eq = strchr(s, '=');
        if (!in_section || *s == ';' || eq == NULL)
            continue;
        *eq = '\0';
        if (strcasecmp(trim(s), key) != 0)
            continue;
        char *value = trim(eq + 1);
        size_t n = strlen(value);
        if (n >= 2 && (value[0] == '"' || value[0] == '\'') && value[n - 1] == value[0]) {
            value[n - 1] = '\0';
            value++;
        }
        fclose(f);
        return copy_out(value, buf, size);
    }
    fclose(f);
    return copy_out(trim(fallback), buf, size);
}

static int shutdown_pending;

int InitiateSystemShutdownA(const char *machine, const char *message, unsigned int timeout,
                            int force_apps_closed, int reboot_after_shutdown)
{
    if (shutdown_pending) {
        errno = ERROR_SHUTDOWN_IN_PROGRESS;
        return 0;
    }
    shutdown_pending = 1;
    fprintf(stderr, "InitiateSystemShutdown: %s of %s requested in %u s%s (not carried out by the stand-in): %s\n",
            reboot_after_shutdown ? "restart" : "shutdown", machine ? machine : "this machine", timeout,
            force_apps_closed ? ", applications forced closed" : "", message ? message : "");
    return 1;
}

int AbortSystemShutdownA(const char *machine)
{
    if (!shutdown_pending) {
        errno = ERROR_NO_SHUTDOWN_IN_PROGRESS;
        return 0;
    }
    shutdown_pending = 0;
    fprintf(stderr, "AbortSystemShutdown: the pending request is called off.\n");
    return 1;
}
