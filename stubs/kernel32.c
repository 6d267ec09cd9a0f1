/* Stand-in for the one call the program makes into Windows' kernel32: GetPrivateProfileString,
 * reading a value from an .ini file. Built into libkernel32.so beside cry_manage.exe, where
 * Mono finds it for [DllImport("kernel32")]. */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Copies the value of key in [section] of path into buf, else def; returns the length copied. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buf, int size, const char *path)
{
    char line[1024];
    const char *value = def ? def : "";
    int in_section = 0;
    FILE *f = fopen(path, "r");
    if (f) {
        while (fgets(line, sizeof line, f)) {
            char *s = trim(line), *eq;
            if (*s == '[') {
                char *close = strchr(s, ']');
                if (close) *close = '\0';
                in_section = strcasecmp(trim(s + 1), section) == 0;
            } else if (in_section && (eq = strchr(s, '='))) {
                *eq = '\0';
                if (strcasecmp(trim(s), key) == 0) {
                    value = trim(eq + 1);
                    break;
                }
            }
        }
    }
    if (f) fclose(f);
    if (size <= 0) return 0;
    strncpy(buf, value, size - 1);
    buf[size - 1] = '\0';
    return (int)strlen(buf);
}
