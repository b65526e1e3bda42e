/*
 * Stand-in for the Windows system libraries kernel32 and user32: only the entry points the suite
 * P/Invokes (GetTickCount, GetPrivateProfileStringW, WritePrivateProfileStringW,
 * RegisterWindowMessage, SendMessage, GetCursorPos), for running under Mono on Linux. Each calling
 * assembly maps "kernel32"/"user32" to libwin32stub.so with <dllmap> (see README.md here).
 * Strings of CharSet.Unicode declarations are UTF-16 (uint16_t); INI files are written in UTF-8.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>
#include <dlfcn.h>
#include <pthread.h>

typedef uint16_t WCHAR;

/* ---- kernel32: GetTickCount ---- */

uint32_t GetTickCount(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u);
}

/* ---- UTF-16 <-> UTF-8 ---- */

static char *to_utf8(const WCHAR *w)
{
    size_t n = 0, i, o = 0;
    char *s;
    if (!w) return NULL;
    while (w[n]) n++;
    s = malloc(n * 3 + 1);
    for (i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (w[i + 1] - 0xDC00);
            i++;
        }
        if (c < 0x80) s[o++] = (char)c;
        else if (c < 0x800) { s[o++] = 0xC0 | (c >> 6); s[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { s[o++] = 0xE0 | (c >> 12); s[o++] = 0x80 | ((c >> 6) & 0x3F); s[o++] = 0x80 | (c & 0x3F); }
        else { s[o++] = 0xF0 | (c >> 18); s[o++] = 0x80 | ((c >> 12) & 0x3F); s[o++] = 0x80 | ((c >> 6) & 0x3F); s[o++] = 0x80 | (c & 0x3F); }
    }
    s[o] = 0;
    return s;
}

/* Copies UTF-8 text into a UTF-16 buffer of size units, always NUL-terminated; returns units copied. */
static uint32_t to_utf16(const char *s, WCHAR *buf, uint32_t size)
{
    uint32_t o = 0;
    const unsigned char *p = (const unsigned char *)s;
    if (!buf || size == 0) return 0;
    while (*p && o + 1 < size) {
        uint32_t c = *p++;
        if (c >= 0xF0 && p[0] && p[1] && p[2]) { c = ((c & 7) << 18) | ((p[0] & 0x3F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); p += 3; }
        else if (c >= 0xE0 && p[0] && p[1]) { c = ((c & 0xF) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F); p += 2; }
        else if (c >= 0xC0 && p[0]) { c = ((c & 0x1F) << 6) | (p[0] & 0x3F); p += 1; }
        if (c >= 0x10000) {
            if (o + 2 >= size) break;
            c -= 0x10000;
            buf[o++] = 0xD800 + (c >> 10);
            buf[o++] = 0xDC00 + (c & 0x3FF);
        } else buf[o++] = (WCHAR)c;
    }
    buf[o] = 0;
    return o;
}

/* ---- INI files ---- */

static char *ini_path(const WCHAR *file)
{
    char *p = to_utf8(file), *c;
    for (c = p; c && *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n;
    char *s;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    s = malloc(n + 1);
    n = (long)fread(s, 1, n, f);
    s[n] = 0;
    fclose(f);
    return s;
}

static void trim(char **b, char **e)
{
    while (*b < *e && (**b == ' ' || **b == '\t')) (*b)++;
    while (*e > *b && ((*e)[-1] == ' ' || (*e)[-1] == '\t' || (*e)[-1] == '\r')) (*e)--;
}

/* Finds in text the section (case-insensitive) and, in it, the key. Sets the line bounds found. */
typedef struct { char *sec_end; char *key_line; char *key_line_end; char *value; char *value_end; int has_sec; char *sec_line; } ini_pos;

static void ini_find(char *text, const char *sec, const char *key, ini_pos *r)
{
    char *line = text, *in = NULL;
    memset(r, 0, sizeof(*r));
    while (line && *line) {
        char *nl = strchr(line, '\n');
        char *end = nl ? nl : line + strlen(line);
        char *b = line, *e = end;
        trim(&b, &e);
        if (b < e && *b == '[') {
            char *cb = b + 1, *ce = memchr(cb, ']', e - cb);
            if (in) { r->sec_end = line; in = NULL; if (r->has_sec) return; }
            if (ce) {
                trim(&cb, &ce);
                if ((size_t)(ce - cb) == strlen(sec) && strncasecmp(cb, sec, ce - cb) == 0) { in = line; r->has_sec = 1; r->sec_line = line; }
            }
        } else if (in && key && b < e && *b != ';') {
            char *eq = memchr(b, '=', e - b);
            if (eq) {
                char *kb = b, *ke = eq, *vb = eq + 1, *ve = e;
                trim(&kb, &ke);
                trim(&vb, &ve);
                if ((size_t)(ke - kb) == strlen(key) && strncasecmp(kb, key, ke - kb) == 0 && !r->key_line) {
                    r->key_line = line;
                    r->key_line_end = nl ? nl + 1 : end;
                    r->value = vb;
                    r->value_end = ve;
                }
            }
        }
        line = nl ? nl + 1 : NULL;
    }
    if (in) r->sec_end = text + strlen(text);
}

uint32_t GetPrivateProfileStringW(const WCHAR *section, const WCHAR *key, const WCHAR *def, WCHAR *ret, uint32_t size, const WCHAR *file)
{
    char *path = ini_path(file), *sec = to_utf8(section), *k = to_utf8(key), *text, *d = to_utf8(def);
    uint32_t n;
    ini_pos p;
    text = path ? read_all(path) : NULL;
    if (text && sec && k) {
        ini_find(text, sec, k, &p);
        if (p.key_line) {
            *p.value_end = 0;
            n = to_utf16(p.value, ret, size);
            free(text); free(path); free(sec); free(k); free(d);
            return n;
        }
    }
    n = to_utf16(d ? d : "", ret, size);
    free(text); free(path); free(sec); free(k); free(d);
    return n;
}

/* Writes key=value into section (creating file and section); a NULL value removes the key, a NULL
 * key removes the section. Returns nonzero on success. */
long WritePrivateProfileStringW(const WCHAR *section, const WCHAR *key, const WCHAR *value, const WCHAR *file)
{
    char *path = ini_path(file), *sec = to_utf8(section), *k = to_utf8(key), *v = to_utf8(value);
    char *text, *out;
    size_t len, cap;
    ini_pos p;
    FILE *f;
    long ok = 0;
    if (!path || !sec) goto done;
    text = read_all(path);
    if (!text) text = calloc(1, 1);
    len = strlen(text);
    cap = len + (k ? strlen(k) : 0) + (v ? strlen(v) : 0) + strlen(sec) + 16;
    out = malloc(cap);
    out[0] = 0;
    ini_find(text, sec, k, &p);
    if (!k) {
        /* remove the whole section */
        if (p.has_sec) { strncat(out, text, p.sec_line - text); strcat(out, p.sec_end); }
        else strcpy(out, text);
    } else if (p.key_line) {
        strncat(out, text, p.key_line - text);
        if (v) { strcat(out, k); strcat(out, "="); strcat(out, v); strcat(out, "\n"); }
        strcat(out, p.key_line_end);
    } else if (!v) {
        strcpy(out, text);
    } else if (p.has_sec) {
        /* append the key at the end of the section */
        char *at = p.sec_end;
        strncat(out, text, at - text);
        if (at > text && at[-1] != '\n') strcat(out, "\n");
        strcat(out, k); strcat(out, "="); strcat(out, v); strcat(out, "\n");
        strcat(out, at);
    } else {
        strcpy(out, text);
        if (len && text[len - 1] != '\n') strcat(out, "\n");
        strcat(out, "["); strcat(out, sec); strcat(out, "]\n");
        strcat(out, k); strcat(out, "="); strcat(out, v); strcat(out, "\n");
    }
    f = fopen(path, "wb");
    if (f) { fputs(out, f); ok = fclose(f) == 0; }
    free(out);
    free(text);
done:
    free(path); free(sec); free(k); free(v);
    return ok;
}

/* ---- user32: RegisterWindowMessage, SendMessage, GetCursorPos ---- */

/* Registered message ids are 0xC000-0xFFFF, one per name (case-insensitive) in this process. */
static char *registered[0x4000];
static int n_registered;
static pthread_mutex_t reg_lock = PTHREAD_MUTEX_INITIALIZER;

static uint32_t register_name(char *name)
{
    int i;
    uint32_t id = 0;
    if (!name || !*name) { free(name); return 0; }
    pthread_mutex_lock(&reg_lock);
    for (i = 0; i < n_registered; i++)
        if (strcasecmp(registered[i], name) == 0) { id = 0xC000 + i; break; }
    if (!id && n_registered < 0x4000) { registered[n_registered] = name; id = 0xC000 + n_registered++; name = NULL; }
    pthread_mutex_unlock(&reg_lock);
    free(name);
    return id;
}

/* CharSet.Auto on Mono/Linux marshals as UTF-8. */
uint32_t RegisterWindowMessage(const char *name) { return register_name(name ? strdup(name) : NULL); }

/* No other Windows program is here to receive a message (a broadcast reaches none): result 0. */
intptr_t SendMessage(void *hwnd, uint32_t msg, intptr_t wparam, intptr_t lparam) { return 0; }

typedef struct { int32_t x, y; } POINT;

/* The pointer position on the X display (DISPLAY), read through libX11 when it is there. */
int GetCursorPos(POINT *pt)
{
    static void *x11;
    void *(*open_display)(const char *);
    unsigned long (*default_root)(void *);
    int (*query)(void *, unsigned long, unsigned long *, unsigned long *, int *, int *, int *, int *, unsigned int *);
    int (*close_display)(void *);
    void *dpy;
    unsigned long root, child;
    int rx = 0, ry = 0, wx, wy, ok = 0;
    unsigned int mask;
    if (!pt) return 0;
    pt->x = pt->y = 0;
    if (!x11) x11 = dlopen("libX11.so.6", RTLD_LAZY);
    if (!x11) return 0;
    open_display = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
    default_root = (unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow");
    query = (int (*)(void *, unsigned long, unsigned long *, unsigned long *, int *, int *, int *, int *, unsigned int *))dlsym(x11, "XQueryPointer");
    close_display = (int (*)(void *))dlsym(x11, "XCloseDisplay");
    if (!open_display || !default_root || !query || !close_display) return 0;
    dpy = open_display(NULL);
    if (!dpy) return 0;
    root = default_root(dpy);
    ok = query(dpy, root, &root, &child, &rx, &ry, &wx, &wy, &mask) ? 1 : 0;
    close_display(dpy);
    pt->x = rx;
    pt->y = ry;
    return ok;
}
