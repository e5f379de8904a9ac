/*
 * Stands in for the Windows kernel32 profile (INI) functions that Common.IniFile calls through
 * [DllImport("kernel32")]: GetPrivateProfileString, WritePrivateProfileString,
 * GetPrivateProfileSectionNames (and SetProcessWorkingSetSize for ClearMemory).
 * Mono maps "kernel32" to this library through the <dllmap> in Common.dll.config.
 * Strings arrive from Mono as UTF-8. Files are read and written in their own encoding:
 * UTF-16LE with a byte-order mark (as ComSaveIni writes them) or 8-bit/UTF-8 text.
 * Section and key names match without regard to case, as on Windows.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <malloc.h>

typedef struct { char **lines; int count; int utf16; int utf8bom; } IniText;

/* Mono maps backslashes in managed paths when MONO_IOMAP is set: do the same here. */
static char *map_path(const char *path)
{
    char *p = strdup(path);
    const char *iomap = getenv("MONO_IOMAP");
    if (iomap && *iomap)
        for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static char *utf16_to_utf8(const unsigned char *s, size_t n, size_t *outLen)
{
    char *o = malloc(n * 2 + 1); size_t k = 0;
    for (size_t i = 0; i + 1 < n; i += 2) {
        uint32_t c = s[i] | (s[i + 1] << 8);
        if (c >= 0xD800 && c < 0xDC00 && i + 3 < n) {
            uint32_t d = s[i + 2] | (s[i + 3] << 8);
            c = 0x10000 + ((c - 0xD800) << 10) + (d - 0xDC00); i += 2;
        }
        if (c < 0x80) o[k++] = c;
        else if (c < 0x800) { o[k++] = 0xC0 | (c >> 6); o[k++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { o[k++] = 0xE0 | (c >> 12); o[k++] = 0x80 | ((c >> 6) & 0x3F); o[k++] = 0x80 | (c & 0x3F); }
        else { o[k++] = 0xF0 | (c >> 18); o[k++] = 0x80 | ((c >> 12) & 0x3F); o[k++] = 0x80 | ((c >> 6) & 0x3F); o[k++] = 0x80 | (c & 0x3F); }
    }
    o[k] = 0; *outLen = k; return o;
}

static void put_utf16(FILE *f, const char *s)
{
    const unsigned char *u = (const unsigned char *)s;
    while (*u) {
        uint32_t c = *u++;
        if (c >= 0xF0 && u[0] && u[1] && u[2]) { c = ((c & 7) << 18) | ((u[0] & 0x3F) << 12) | ((u[1] & 0x3F) << 6) | (u[2] & 0x3F); u += 3; }
        else if (c >= 0xE0 && u[0] && u[1]) { c = ((c & 0xF) << 12) | ((u[0] & 0x3F) << 6) | (u[1] & 0x3F); u += 2; }
        else if (c >= 0xC0 && u[0]) { c = ((c & 0x1F) << 6) | (u[0] & 0x3F); u += 1; }
        if (c >= 0x10000) { c -= 0x10000; fputc(0xD800 + (c >> 10) & 0xFF, f); fputc((0xD800 + (c >> 10)) >> 8, f); c = 0xDC00 + (c & 0x3FF); }
        fputc(c & 0xFF, f); fputc(c >> 8, f);
    }
}

static void ini_load(const char *file, IniText *t)
{
    t->lines = NULL; t->count = 0; t->utf16 = 0; t->utf8bom = 0;
    FILE *f = fopen(file, "rb");
    if (!f) return;
    fseek(f, 0, SEEK_END); long n = ftell(f); fseek(f, 0, SEEK_SET);
    unsigned char *raw = malloc(n + 1);
    n = (long)fread(raw, 1, n, f); fclose(f); raw[n] = 0;
    char *text; size_t len;
    if (n >= 2 && raw[0] == 0xFF && raw[1] == 0xFE) { t->utf16 = 1; text = utf16_to_utf8(raw + 2, n - 2, &len); free(raw); }
    else if (n >= 3 && raw[0] == 0xEF && raw[1] == 0xBB && raw[2] == 0xBF) { t->utf8bom = 1; text = strdup((char *)raw + 3); len = strlen(text); free(raw); }
    else { text = (char *)raw; len = n; }
    char *p = text;
    while (p < text + len) {
        char *e = strchr(p, '\n'); if (!e) e = text + len;
        size_t l = e - p; if (l && p[l - 1] == '\r') l--;
        t->lines = realloc(t->lines, sizeof(char *) * (t->count + 1));
        t->lines[t->count] = malloc(l + 1); memcpy(t->lines[t->count], p, l); t->lines[t->count][l] = 0;
        t->count++; p = e + 1;
    }
    free(text);
}

static int ini_save(const char *file, IniText *t)
{
    FILE *f = fopen(file, "wb");
    if (!f) return 0;
    if (t->utf16) { fputc(0xFF, f); fputc(0xFE, f); }
    if (t->utf8bom) fputs("\xEF\xBB\xBF", f);
    for (int i = 0; i < t->count; i++) {
        if (t->utf16) { put_utf16(f, t->lines[i]); put_utf16(f, "\r\n"); }
        else fprintf(f, "%s\r\n", t->lines[i]);
    }
    fclose(f); return 1;
}

static void ini_free(IniText *t) { for (int i = 0; i < t->count; i++) free(t->lines[i]); free(t->lines); }

/* Trimmed copy of s[0..n) */
static char *trim_n(const char *s, size_t n)
{
    while (n && (*s == ' ' || *s == '\t')) { s++; n--; }
    while (n && (s[n - 1] == ' ' || s[n - 1] == '\t')) n--;
    char *o = malloc(n + 1); memcpy(o, s, n); o[n] = 0; return o;
}

/* Section name if the line is "[name]", else NULL */
static char *section_of(const char *line)
{
    while (*line == ' ' || *line == '\t') line++;
    if (*line != '[') return NULL;
    const char *e = strchr(line, ']');
    return e ? trim_n(line + 1, e - line - 1) : NULL;
}

/* Key name if the line is "key=value" (value put in *val), else NULL */
static char *key_of(const char *line, char **val)
{
    const char *eq = strchr(line, '=');
    const char *s = line; while (*s == ' ' || *s == '\t') s++;
    if (!eq || *s == ';' || *s == '[') return NULL;
    if (val) {
        *val = trim_n(eq + 1, strlen(eq + 1));
        size_t l = strlen(*val);
        if (l >= 2 && ((*val)[0] == '"' || (*val)[0] == '\'') && (*val)[l - 1] == (*val)[0]) { memmove(*val, *val + 1, l - 2); (*val)[l - 2] = 0; }
    }
    return trim_n(line, eq - line);
}

/* Copies a NUL-separated, double-NUL-ended list into buf; returns the length as Windows does. */
static int copy_list(char **items, int n, char *buf, int size)
{
    if (size <= 0) return 0;
    if (size < 2) { buf[0] = 0; return 0; }
    int k = 0;
    for (int i = 0; i < n; i++) {
        int l = (int)strlen(items[i]);
        if (k + l + 1 > size - 1) { int c = size - 2 - k; if (c > 0) { memcpy(buf + k, items[i], c); k += c; } buf[k] = 0; buf[k + 1] = 0; return size - 2; }
        memcpy(buf + k, items[i], l + 1); k += l + 1;
    }
    buf[k] = 0;
    return k;
}

static int copy_str(const char *s, char *buf, int size)
{
    if (size <= 0) return 0;
    int l = (int)strlen(s);
    if (l > size - 1) { l = size - 1; while (l > 0 && ((unsigned char)s[l] & 0xC0) == 0x80) l--; }
    memcpy(buf, s, l); buf[l] = 0; return l;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf, int size, const char *path)
{
    char *file = map_path(path ? path : "");
    IniText t; ini_load(file, &t); free(file);
    char **items = NULL; int n = 0, in = 0, ret = -1;
    for (int i = 0; i < t.count && ret < 0; i++) {
        char *sec = section_of(t.lines[i]);
        if (sec) {
            if (!app) { items = realloc(items, sizeof(char *) * (n + 1)); items[n++] = sec; continue; }
            in = strcasecmp(sec, app) == 0; free(sec); continue;
        }
        if (!app || !in) continue;
        char *val = NULL, *k = key_of(t.lines[i], key ? &val : NULL);
        if (!k) continue;
        if (!key) { items = realloc(items, sizeof(char *) * (n + 1)); items[n++] = k; continue; }
        if (strcasecmp(k, key) == 0) ret = copy_str(val, buf, size);
        free(k); free(val);
    }
    if (!app || !key) ret = copy_list(items, n, buf, size);
    else if (ret < 0) { char *d = trim_n(def ? def : "", def ? strlen(def) : 0); ret = copy_str(d, buf, size); free(d); }
    for (int i = 0; i < n; i++) free(items[i]);
    free(items); ini_free(&t);
    return ret;
}

unsigned int GetPrivateProfileSectionNames(char *buf, unsigned int size, const char *path)
{
    return (unsigned int)GetPrivateProfileString(NULL, NULL, "", buf, (int)size, path);
}

int64_t WritePrivateProfileString(const char *app, const char *key, const char *value, const char *path)
{
    if (!app) return 0;
    char *file = map_path(path ? path : "");
    IniText t; ini_load(file, &t);
    int secStart = -1, secEnd = t.count, keyLine = -1;
    for (int i = 0; i < t.count; i++) {
        char *sec = section_of(t.lines[i]);
        if (sec) {
            if (secStart >= 0) { secEnd = i; free(sec); break; }
            if (strcasecmp(sec, app) == 0) secStart = i;
            free(sec); continue;
        }
        if (secStart < 0 || !key) continue;
        char *k = key_of(t.lines[i], NULL);
        if (k && keyLine < 0 && strcasecmp(k, key) == 0) keyLine = i;
        free(k);
    }
    if (!key) {                         /* no key: remove the whole section */
        if (secStart >= 0) {
            for (int i = secStart; i < secEnd; i++) free(t.lines[i]);
            memmove(t.lines + secStart, t.lines + secEnd, sizeof(char *) * (t.count - secEnd));
            t.count -= secEnd - secStart;
        }
    } else if (!value) {                /* no value: remove the key */
        if (keyLine >= 0) { free(t.lines[keyLine]); memmove(t.lines + keyLine, t.lines + keyLine + 1, sizeof(char *) * (t.count - keyLine - 1)); t.count--; }
    } else {
        char *line = malloc(strlen(key) + strlen(value) + 2);
        sprintf(line, "%s=%s", key, value);
        if (keyLine >= 0) { free(t.lines[keyLine]); t.lines[keyLine] = line; }
        else {
            t.lines = realloc(t.lines, sizeof(char *) * (t.count + 2));
            if (secStart < 0) {
                t.lines[t.count] = malloc(strlen(app) + 3); sprintf(t.lines[t.count], "[%s]", app);
                t.lines[t.count + 1] = line; t.count += 2;
            } else {
                while (secEnd > secStart + 1 && t.lines[secEnd - 1][0] == 0) secEnd--;  /* before blank lines */
                memmove(t.lines + secEnd + 1, t.lines + secEnd, sizeof(char *) * (t.count - secEnd));
                t.lines[secEnd] = line; t.count++;
            }
        }
    }
    int ok = ini_save(file, &t);
    ini_free(&t); free(file);
    return ok;
}

/* Windows trims the working set; here the heap gives its free memory back to the system. */
int SetProcessWorkingSetSize(void *process, int minSize, int maxSize)
{
    malloc_trim(0);
    return 1;
}
