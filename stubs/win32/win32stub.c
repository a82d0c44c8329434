/* Stand-in under Mono for the Windows DLLs the code calls: kernel32 (INI files), wininet (connected state), user32 (window calls). */
#include <ctype.h>
#include <ifaddrs.h>
#include <net/if.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/socket.h>

#define INTERNET_CONNECTION_LAN 0x02

/* ---- kernel32: private profile (INI) files; Mono hands the strings over as UTF-8. ---- */

/* A line of the file: [start, end) without the line break. */
typedef struct { char *start, *end, *next; } Line;

static char *read_file(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    long n;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    *len = buf ? fread(buf, 1, n, f) : 0;
    fclose(f);
    if (buf)
        buf[*len] = 0;
    return buf;
}

static int next_line(char *p, char *end, Line *l)
{
    if (p >= end)
        return 0;
    l->start = p;
    while (p < end && *p != '\n')
        p++;
    l->next = p < end ? p + 1 : p;
    if (p > l->start && p[-1] == '\r')
        p--;
    l->end = p;
    return 1;
}

static void trim(char **s, char **e)
{
    while (*s < *e && isspace((unsigned char)**s))
        (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* The section name of a "[name]" line, else 0. */
static int section_of(Line *l, char **s, char **e)
{
    *s = l->start;
    *e = l->end;
    trim(s, e);
    if (*s >= *e || **s != '[')
        return 0;
    (*s)++;
    char *close = memchr(*s, ']', *e - *s);
    if (close)
        *e = close;
    trim(s, e);
    return 1;
}

/* The key of a "key=value" line and where its value starts, else 0. */
static int key_of(Line *l, char **s, char **e, char **val)
{
    char *eq = memchr(l->start, '=', l->end - l->start);
    if (!eq)
        return 0;
    *s = l->start;
    *e = eq;
    *val = eq + 1;
    trim(s, e);
    return *s < *e && **s != ';';
}

/* Copies [s, e) into buf of size bytes, cut at a whole UTF-8 character, and returns the bytes copied. */
static int copy_out(const char *s, const char *e, char *buf, int size)
{
    size_t n = e - s;
    if (n > (size_t)size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(buf, s, n);
    buf[n] = 0;
    return (int)n;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *retVal, int size, const char *filePath)
{
    size_t len = 0;
    char *text, *p, *s, *e, *v;
    int in_section = 0;
    Line l;
    if (!retVal || size <= 0)
        return 0;
    text = filePath ? read_file(filePath, &len) : NULL;
    for (p = text; text && section && key && next_line(p, text + len, &l); p = l.next) {
        if (section_of(&l, &s, &e))
            in_section = same(s, e, section);
        else if (in_section && key_of(&l, &s, &e, &v) && same(s, e, key)) {
            e = l.end;
            trim(&v, &e);
            if (e - v >= 2 && (*v == '"' || *v == '\'') && e[-1] == *v) {
                v++;
                e--;
            }
            int n = copy_out(v, e, retVal, size);
            free(text);
            return n;
        }
    }
    free(text);
    if (!def)
        def = "";
    e = (char *)def + strlen(def);
    while (e > def && e[-1] == ' ')
        e--;
    return copy_out(def, e, retVal, size);
}

/* Sets key=val in section; a null val removes the key, a null key removes the section. */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *filePath)
{
    size_t len = 0;
    char *text, *p, *s, *e, *v, *end, *from = NULL, *to = NULL, *after = NULL;
    const char *nl, *lead = "";
    int in_section = 0, found = 0, ok;
    FILE *f;
    Line l;
    if (!section || !filePath)
        return 0;
    text = read_file(filePath, &len);
    if (!text)
        text = calloc(1, 1);
    end = text + len;
    nl = strstr(text, "\r\n") ? "\r\n" : "\n";
    /* [from, to) is replaced; after is the end of the section's last non-empty line */
    for (p = text; !to && next_line(p, end, &l); p = l.next) {
        if (section_of(&l, &s, &e)) {
            if (in_section && !key)
                to = l.start;
            else if (!after && same(s, e, section)) {
                in_section = 1;
                from = l.start;
                after = l.next;
            } else
                in_section = 0;
        } else if (in_section && key && key_of(&l, &s, &e, &v) && same(s, e, key)) {
            /* an existing key keeps its line and spelling; only the value changes */
            from = val ? v : l.start;
            to = val ? l.end : l.next;
            found = 1;
        } else if (in_section && l.end > l.start)
            after = l.next;
    }
    if (after && !to && !key)
        to = end;
    if (!to && (!val || !key)) {
        free(text);
        return 1;
    }
    if (!to) {
        from = to = after ? after : end;
        if (from > text && from[-1] != '\n')
            lead = nl;
    }
    f = fopen(filePath, "wb");
    if (!f) {
        free(text);
        return 0;
    }
    fwrite(text, 1, from - text, f);
    fputs(lead, f);
    if (found && val)
        fputs(val, f);
    else if (!found && key && val) {
        if (!after)
            fprintf(f, "[%s]%s", section, nl);
        fprintf(f, "%s=%s%s", key, val, nl);
    }
    fwrite(to, 1, end - to, f);
    free(text);
    ok = ferror(f) == 0;
    return (fclose(f) == 0) && ok;
}

/* ---- wininet: connected when a non-loopback interface with an address is up. ---- */

int InternetGetConnectedState(int32_t *connDescription, int32_t ReservedValue)
{
    struct ifaddrs *list, *i;
    int connected = 0;
    if (getifaddrs(&list) == 0) {
        for (i = list; i; i = i->ifa_next)
            if (i->ifa_addr && (i->ifa_addr->sa_family == AF_INET || i->ifa_addr->sa_family == AF_INET6)
                && (i->ifa_flags & IFF_UP) && (i->ifa_flags & IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK))
                connected = 1;
        freeifaddrs(list);
    }
    if (connDescription)
        *connDescription = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}

/* ---- user32: no Windows window manager under Mono; the calls do nothing and let the code go on. ---- */

intptr_t SendMessage(intptr_t hWnd, int msg, intptr_t wp, intptr_t lp)
{
    return 0;
}

intptr_t SetClipboardViewer(intptr_t hWndNewViewer)
{
    return 0;
}

int ChangeClipboardChain(intptr_t hWndRemove, intptr_t hWndNewNext)
{
    return 0;
}
