/*
 * Stand-in for the Windows API functions (kernel32, shlwapi, shell32, user32, mpr, winmm,
 * iphlpapi) that DiskAnalyzerPro calls through DllImport, so that they run under Mono on Linux.
 * src/App.config maps each DLL name to this library with <dllmap>. Exports carry the Windows
 * names: Mono looks up "<name>W" for CharSet.Unicode (UTF-16 strings) and "<name>A" for
 * CharSet.Ansi/Auto (UTF-8 strings). Where Linux offers the same service the function does the
 * work (INI files, sizes, free space, file data, trash); dialogs and window messages answer
 * "cancelled" / "no window" / an MCI error.
 * Built by the DiskAnalyzerPro.csproj target BuildWin32Stub: gcc -shared -fPIC -o libwin32.so win32.c
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ftw.h>
#include <arpa/inet.h>
#include <sys/stat.h>
#include <sys/statvfs.h>

typedef uint16_t wchar16;
typedef struct { char *p; size_t n, cap; } buf;

static void put(buf *b, const char *s, size_t n)
{
    if (b->n + n + 1 > b->cap) {
        b->cap = (b->n + n + 1) * 2;
        b->p = realloc(b->p, b->cap);
    }
    memcpy(b->p + b->n, s, n);
    b->n += n;
    b->p[b->n] = 0;
}

/* ---- UTF-16 <-> UTF-8 ---- */

static void put_cp(buf *b, uint32_t c)
{
    char t[4];
    if (c < 0x80) { t[0] = c; put(b, t, 1); }
    else if (c < 0x800) { t[0] = 0xC0 | c >> 6; t[1] = 0x80 | (c & 0x3F); put(b, t, 2); }
    else if (c < 0x10000) { t[0] = 0xE0 | c >> 12; t[1] = 0x80 | (c >> 6 & 0x3F); t[2] = 0x80 | (c & 0x3F); put(b, t, 3); }
    else { t[0] = 0xF0 | c >> 18; t[1] = 0x80 | (c >> 12 & 0x3F); t[2] = 0x80 | (c >> 6 & 0x3F); t[3] = 0x80 | (c & 0x3F); put(b, t, 4); }
}

/* n units of UTF-16 (n < 0: up to the terminator) to a new UTF-8 string; NULL stays NULL. */
static char *to8(const wchar16 *w, long n)
{
    buf b = {0};
    if (!w) return NULL;
    put(&b, "", 0);
    for (long i = 0; n < 0 ? w[i] != 0 : i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && (n < 0 || i + 1 < n) && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        put_cp(&b, c);
    }
    return b.p;
}

/* n bytes of UTF-8 to UTF-16 units (in a buf, counted in bytes); a byte that is not valid
 * UTF-8 is read as Latin-1, so ANSI files still read. */
static buf to16(const char *s, size_t n)
{
    buf b = {0};
    const unsigned char *u = (const unsigned char *)s;
    put(&b, "", 0);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = u[i];
        int k = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0, ok = k > 0 && i + k < n;
        for (int j = 1; j <= k && ok; j++) ok = (u[i + j] & 0xC0) == 0x80;
        if (ok) {
            c &= 0x3F >> k;
            for (int j = 1; j <= k; j++) c = c << 6 | (u[i + j] & 0x3F);
            i += k;
        }
        wchar16 w[2] = { (wchar16)c, 0 };
        if (c >= 0x10000) { w[0] = 0xD800 + ((c - 0x10000) >> 10); w[1] = 0xDC00 + ((c - 0x10000) & 0x3FF); }
        put(&b, (char *)w, c >= 0x10000 ? 4 : 2);
    }
    return b;
}

/* A Windows path as a Linux one: "\\?\" prefix dropped, backslashes turned into slashes. */
static char *unix_path(char *p)
{
    if (!p) return NULL;
    if (!strncmp(p, "\\\\?\\", 4)) memmove(p, p + 4, strlen(p + 4) + 1);
    for (char *q = p; *q; q++) if (*q == '\\') *q = '/';
    return p;
}

/* ---- private-profile (INI) files ---- */

typedef struct { const char *s; size_t n; } span;
typedef struct { int kind; span name, value; const char *start, *end, *next; } iniline; /* kind: 0 other, 1 [section], 2 key=value */

static span trim(const char *s, const char *e)
{
    while (s < e && (*s == ' ' || *s == '\t')) s++;
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r')) e--;
    return (span){ s, (size_t)(e - s) };
}

static int same(span a, const char *b)
{
    return b && strlen(b) == a.n && !strncasecmp(a.s, b, a.n);
}

static int next_line(const char **pp, iniline *l)
{
    const char *p = *pp, *e;
    if (!*p) return 0;
    e = strchr(p, '\n');
    if (!e) e = p + strlen(p);
    l->start = p; l->end = e; l->next = *e ? e + 1 : e;
    *pp = l->next;
    span t = trim(p, e);
    l->kind = 0;
    if (t.n && t.s[0] == '[') {
        const char *c = memchr(t.s, ']', t.n);
        l->kind = 1;
        l->name = trim(t.s + 1, c ? c : t.s + t.n);
    } else if (t.n && t.s[0] != ';') {
        const char *eq = memchr(t.s, '=', t.n);
        l->kind = 2;
        l->name = trim(t.s, eq ? eq : t.s + t.n);
        l->value = eq ? trim(eq + 1, t.s + t.n) : (span){ t.s + t.n, 0 };
    }
    return 1;
}

/* Whole file as UTF-8; enc: 0 plain, 1 UTF-16LE with BOM, 2 UTF-8 with BOM. A missing file reads empty. */
static char *ini_load(const char *path, int *enc)
{
    buf b = {0};
    char chunk[65536];
    size_t n;
    FILE *f = fopen(path, "rb");
    put(&b, "", 0);
    *enc = 0;
    if (f) {
        while ((n = fread(chunk, 1, sizeof chunk, f)) > 0) put(&b, chunk, n);
        fclose(f);
    }
    if (b.n >= 2 && (unsigned char)b.p[0] == 0xFF && (unsigned char)b.p[1] == 0xFE) {
        char *t = to8((wchar16 *)(b.p + 2), (long)(b.n - 2) / 2);
        free(b.p);
        *enc = 1;
        return t;
    }
    if (b.n >= 3 && !memcmp(b.p, "\xEF\xBB\xBF", 3)) {
        memmove(b.p, b.p + 3, b.n - 2);
        *enc = 2;
    }
    return b.p;
}

static int ini_save(const char *path, const char *txt, int enc)
{
    FILE *f = fopen(path, "wb");
    int ok;
    if (!f) return 0;
    if (enc == 1) {
        buf w = to16(txt, strlen(txt));
        ok = fwrite("\xFF\xFE", 1, 2, f) == 2 && fwrite(w.p, 1, w.n, f) == w.n;
        free(w.p);
    } else {
        ok = (enc != 2 || fwrite("\xEF\xBB\xBF", 1, 3, f) == 3) && fwrite(txt, 1, strlen(txt), f) == strlen(txt);
    }
    return fclose(f) == 0 && ok;
}

enum { Q_VALUE, Q_KEYS, Q_SECTIONS, Q_SECTION };

/* Builds the answer in out (lists: each item followed by \0); returns 1 for a list answer. */
static int ini_query(const char *path, int mode, const char *sec, const char *key, const char *def, buf *out)
{
    int enc, insec = 0, found = 0;
    char *txt = ini_load(path, &enc);
    const char *p = txt;
    iniline l;
    put(out, "", 0);
    while (next_line(&p, &l) && !found) {
        if (l.kind == 1) {
            if (mode == Q_SECTIONS) { put(out, l.name.s, l.name.n); put(out, "", 1); }
            else if (insec) break;
            else insec = same(l.name, sec);
        } else if (l.kind == 2 && insec) {
            if (mode == Q_KEYS) { put(out, l.name.s, l.name.n); put(out, "", 1); }
            else if (mode == Q_SECTION) {
                put(out, l.name.s, l.name.n);
                if (l.value.s > l.name.s + l.name.n) { put(out, "=", 1); put(out, l.value.s, l.value.n); }
                put(out, "", 1);
            } else if (same(l.name, key)) {
                span v = l.value;
                if (v.n >= 2 && (v.s[0] == '"' || v.s[0] == '\'') && v.s[v.n - 1] == v.s[0]) { v.s++; v.n -= 2; }
                put(out, v.s, v.n);
                found = 1;
            }
        }
    }
    if (mode == Q_VALUE && !found && def) {
        span d = trim(def, def + strlen(def));
        put(out, def, d.s - def + d.n);
    }
    free(txt);
    return mode != Q_VALUE;
}

/* Copies an answer of n units (size bytes each) into dst of cap units the way Windows does:
 * a value is cut to cap-1 and ends in \0; a list is cut to cap-2 and ends in \0\0. */
static int copy_out(const char *src, size_t n, int size, int list, void *dst, long cap)
{
    char *d = dst;
    size_t room = cap > (list ? 1 : 0) ? (size_t)cap - (list ? 2 : 1) : 0;
    if (!dst || cap <= 0) return 0;
    if (cap < 2 && list) { memset(d, 0, size); return 0; }
    if (n > room) {
        n = room;
        if (size == 1) while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80) n--;
        if (size == 2 && n > 0 && ((const wchar16 *)src)[n - 1] >= 0xD800 && ((const wchar16 *)src)[n - 1] < 0xDC00) n--;
        if (list) { memcpy(d, src, n * size); memset(d + n * size, 0, 2 * size); return (int)room; }
    }
    memcpy(d, src, n * size);
    memset(d + n * size, 0, (list ? 2 : 1) * size);
    return (int)n;
}

static int query_a(int mode, const char *sec, const char *key, const char *def, char *dst, long cap, const char *file)
{
    buf r = {0};
    char *path = unix_path(file ? strdup(file) : NULL);
    int list = path ? ini_query(path, mode, sec, key, def, &r) : 0, n;
    if (!path) put(&r, "", 0);
    n = copy_out(r.p, r.n, 1, list, dst, cap);
    free(r.p); free(path);
    return n;
}

/* cIniFile passes the buffer size in bytes as the count of characters for its list reads
 * (MaxSectionSize), so a UTF-16 list gets at most half of cap. */
static int query_w(int mode, const wchar16 *sec, const wchar16 *key, const wchar16 *def, wchar16 *dst, long cap, const wchar16 *file)
{
    buf r = {0};
    char *s = to8(sec, -1), *k = to8(key, -1), *d = to8(def, -1), *path = unix_path(to8(file, -1));
    int list = path ? ini_query(path, mode, s, k, d, &r) : 0, n;
    if (!path) put(&r, "", 0);
    buf w = to16(r.p, r.n);
    n = copy_out(w.p, w.n / 2, 2, list, dst, list ? cap / 2 : cap);
    free(r.p); free(w.p); free(s); free(k); free(d); free(path);
    return n;
}

int GetPrivateProfileStringA(const char *sec, const char *key, const char *def, char *dst, int cap, const char *file)
{
    return query_a(sec ? (key ? Q_VALUE : Q_KEYS) : Q_SECTIONS, sec, key, def, dst, cap, file);
}

int GetPrivateProfileStringW(const wchar16 *sec, const wchar16 *key, const wchar16 *def, wchar16 *dst, uint32_t cap, const wchar16 *file)
{
    return query_w(sec ? (key ? Q_VALUE : Q_KEYS) : Q_SECTIONS, sec, key, def, dst, cap, file);
}

int GetPrivateProfileSectionNamesW(wchar16 *dst, uint32_t cap, const wchar16 *file)
{
    return query_w(Q_SECTIONS, NULL, NULL, NULL, dst, cap, file);
}

int GetPrivateProfileSectionW(const wchar16 *sec, wchar16 *dst, uint32_t cap, const wchar16 *file)
{
    return query_w(Q_SECTION, sec, NULL, NULL, dst, cap, file);
}

/* Sets key=val in [sec], adding the section or key at its end. Keeps the file's encoding and
 * line ends. */
static int ini_write(const char *sec, const char *key, const char *val, const char *file)
{
    int enc, ok = 1;
    char *path = unix_path(file ? strdup(file) : NULL), *txt;
    const char *p, *nl, *sec_start = NULL, *last = NULL;
    iniline l, k = {0};
    buf out = {0};
    if (!sec || !path) { free(path); return 0; }
    txt = ini_load(path, &enc);
    nl = strstr(txt, "\r\n") ? "\r\n" : "\n";
    for (p = txt; next_line(&p, &l); ) {
        if (l.kind == 1 && sec_start) break;
        if (l.kind == 1 && same(l.name, sec)) { sec_start = l.start; last = l.next; }
        else if (sec_start && l.kind) {
            last = l.next;
            if (l.kind == 2 && !k.start && same(l.name, key)) k = l;
        }
    }
    put(&out, "", 0);
    if (k.start) {                    /* replace the value */
        put(&out, txt, k.name.s - txt + k.name.n);
        put(&out, "=", 1); put(&out, val, strlen(val));
        put(&out, k.end > k.start && k.end[-1] == '\r' ? k.end - 1 : k.end, strlen(k.end) + (k.end > k.start && k.end[-1] == '\r'));
    } else {                                 /* add the key, and the section if needed */
        const char *at = sec_start ? last : txt + strlen(txt);
        put(&out, txt, at - txt);
        if (at > txt && at[-1] != '\n') put(&out, nl, strlen(nl));
        if (!sec_start) { put(&out, "[", 1); put(&out, sec, strlen(sec)); put(&out, "]", 1); put(&out, nl, strlen(nl)); }
        put(&out, key, strlen(key)); put(&out, "=", 1); put(&out, val, strlen(val)); put(&out, nl, strlen(nl));
        put(&out, at, strlen(at));
    }
    ok = ini_save(path, out.p, enc);
    free(out.p); free(txt); free(path);
    return ok;
}

int64_t WritePrivateProfileStringW(const wchar16 *sec, const wchar16 *key, const wchar16 *val, const wchar16 *file)
{
    char *s = to8(sec, -1), *k = to8(key, -1), *v = to8(val, -1), *f = to8(file, -1);
    int ok = ini_write(s, k, v, f);
    free(s); free(k); free(v); free(f);
    return ok;
}

/* ---- files and drives ---- */

/* Sizes as the Windows shell writes them: "123 bytes", then 3 significant digits, cut not
 * rounded ("1.50 KB", "15.0 MB", "150 GB"). */
char *StrFormatByteSizeA(int64_t size, char *dst, int cap)
{
    static const char *units[] = { "KB", "MB", "GB", "TB", "PB", "EB" };
    char t[32];
    int u = 0, d;
    if (!dst || cap <= 0) return dst;
    if (size < 1024) snprintf(t, sizeof t, "%d bytes", (int)size);
    else {
        while (u < 5 && (__int128)size >= (__int128)1000 << (10 * (u + 1))) u++;
        int64_t whole = size >> (10 * (u + 1));
        d = whole < 10 ? 2 : whole < 100 ? 1 : 0;
        int64_t scale = d == 2 ? 100 : d == 1 ? 10 : 1;
        int64_t v = (int64_t)(((__int128)size * scale) >> (10 * (u + 1)));
        if (d) snprintf(t, sizeof t, "%lld.%0*lld %s", (long long)(v / scale), d, (long long)(v % scale), units[u]);
        else snprintf(t, sizeof t, "%lld %s", (long long)v, units[u]);
    }
    snprintf(dst, cap, "%s", t);
    return dst;
}

/* UNC paths (\\server\share, //server/share) are network paths. */
int PathIsNetworkPathA(const char *path)
{
    return path && (path[0] == '\\' || path[0] == '/') && (path[1] == '\\' || path[1] == '/') && path[2] && path[2] != '?' && path[2] != '.';
}

static int vfs(const char *root, struct statvfs *st)
{
    char *p = unix_path(strdup(root && *root ? root : "/"));
    int r = statvfs(p, st);
    free(p);
    return r == 0;
}

int GetDiskFreeSpaceA(const char *root, uint32_t *sectorsPerCluster, uint32_t *bytesPerSector, uint32_t *freeClusters, uint32_t *totalClusters)
{
    struct statvfs st;
    if (!vfs(root, &st)) return 0;
    unsigned long cluster = st.f_frsize ? st.f_frsize : st.f_bsize;
    *bytesPerSector = cluster < 512 ? cluster : 512;
    *sectorsPerCluster = cluster / *bytesPerSector;
    *freeClusters = st.f_bavail > UINT32_MAX ? UINT32_MAX : st.f_bavail;
    *totalClusters = st.f_blocks > UINT32_MAX ? UINT32_MAX : st.f_blocks;
    return 1;
}

int GetDiskFreeSpaceExA(const char *dir, uint64_t *freeToCaller, uint64_t *total, uint64_t *totalFree)
{
    struct statvfs st;
    if (!vfs(dir, &st)) return 0;
    if (freeToCaller) *freeToCaller = (uint64_t)st.f_bavail * st.f_frsize;
    if (total) *total = (uint64_t)st.f_blocks * st.f_frsize;
    if (totalFree) *totalFree = (uint64_t)st.f_bfree * st.f_frsize;
    return 1;
}

typedef struct { uint32_t low, high; } FILETIME;
typedef struct {
    uint32_t dwFileAttributes;
    FILETIME ftCreationTime, ftLastAccessTime, ftLastWriteTime;
    uint32_t nFileSizeHigh, nFileSizeLow, dwReserved0, dwReserved1;
    wchar16 cFileName[260], cAlternateFileName[14];
} WIN32_FIND_DATAW;

static FILETIME filetime(struct timespec t)
{
    uint64_t v = ((uint64_t)t.tv_sec + 11644473600ULL) * 10000000ULL + t.tv_nsec / 100;
    return (FILETIME){ (uint32_t)v, (uint32_t)(v >> 32) };
}

/* The data of one named file or folder (no wildcards); FindClose has nothing to release. */
intptr_t FindFirstFileW(const wchar16 *name, WIN32_FIND_DATAW *fd)
{
    struct stat st, lst;
    char *path = unix_path(to8(name, -1)), *base;
    memset(fd, 0, sizeof *fd);
    if (!path || stat(path, &st) != 0) { free(path); return -1; }
    base = basename(path);
    fd->dwFileAttributes = S_ISDIR(st.st_mode) ? 0x10 : 0;              /* DIRECTORY */
    if (!(st.st_mode & S_IWUSR)) fd->dwFileAttributes |= 0x1;            /* READONLY */
    if (base[0] == '.') fd->dwFileAttributes |= 0x2;                     /* HIDDEN */
    if (lstat(path, &lst) == 0 && S_ISLNK(lst.st_mode)) fd->dwFileAttributes |= 0x400; /* REPARSE_POINT */
    if (!fd->dwFileAttributes) fd->dwFileAttributes = 0x80;              /* NORMAL */
    fd->ftCreationTime = filetime(st.st_mtim.tv_sec < st.st_ctim.tv_sec ? st.st_mtim : st.st_ctim);
    fd->ftLastAccessTime = filetime(st.st_atim);
    fd->ftLastWriteTime = filetime(st.st_mtim);
    if (!S_ISDIR(st.st_mode)) {
        fd->nFileSizeHigh = (uint64_t)st.st_size >> 32;
        fd->nFileSizeLow = (uint32_t)st.st_size;
    }
    buf w = to16(base, strlen(base));
    memcpy(fd->cFileName, w.p, w.n < 259 * 2 ? w.n : 259 * 2);
    free(w.p); free(path);
    return 1;
}

int32_t FindClose(intptr_t handle) { return 1; }

/* ---- shell ---- */

static int remove_entry(const char *path, const struct stat *st, int flag, struct FTW *ftw)
{
    if (ftw->level > 0) remove(path);
    return 0;
}

/* Empties the desktop trash (XDG: ~/.local/share/Trash/files and info). */
int32_t SHEmptyRecycleBinA(void *hwnd, const char *root, uint32_t flags)
{
    const char *xdg = getenv("XDG_DATA_HOME"), *home = getenv("HOME");
    char dir[4096];
    if (!(xdg && *xdg) && !home) return (int32_t)0x80004005;             /* E_FAIL */
    for (int i = 0; i < 2; i++) {
        if (xdg && *xdg) snprintf(dir, sizeof dir, "%s/Trash/%s", xdg, i ? "info" : "files");
        else snprintf(dir, sizeof dir, "%s/.local/share/Trash/%s", home, i ? "info" : "files");
        nftw(dir, remove_entry, 16, FTW_DEPTH | FTW_PHYS);
    }
    return 0;                                                            /* S_OK */
}

/* No property sheets or shell verbs here: the call fails. */
int ShellExecuteExA(void *info) { return 0; }

/* Program Files has its Linux counterpart in /opt; other folders are not known. */
int32_t SHGetFolderPathA(void *hwnd, int csidl, void *token, uint32_t flags, char *path)
{
    if (!path) return (int32_t)0x80070057;                              /* E_INVALIDARG */
    if (csidl != 0x26 && csidl != 0x2a) { *path = 0; return (int32_t)0x80070057; }
    strcpy(path, "/opt");
    return 0;
}

/* No shell icons: hIcon stays zero, so the caller uses its stock icon. */
intptr_t SHGetFileInfoA(const char *path, uint32_t attrs, void *info, uint32_t size, uint32_t flags)
{
    if (info) memset(info, 0, size);
    return 0;
}

/* ---- windows, dialogs, sound ---- */

intptr_t GetDesktopWindow(void) { return 0; }
intptr_t SendMessageA(void *hwnd, int msg, intptr_t wparam, intptr_t lparam) { return 0; }
int PostMessageA(void *hwnd, int msg, intptr_t wparam, intptr_t lparam) { return 0; }
int DestroyIcon(void *icon) { return icon != NULL; }

/* A message id in the registered range 0xC000-0xFFFF, the same for the same name. */
uint32_t RegisterWindowMessageA(const char *name)
{
    uint32_t h = 5381;
    for (; name && *name; name++) h = h * 33 + (unsigned char)*name;
    return 0xC000 + h % 0x4000;
}

int WNetConnectionDialog(void *hwnd, uint32_t type) { return -1; }    /* cancelled */
int WNetDisconnectDialog(void *hwnd, uint32_t type) { return -1; }    /* cancelled */

#define MCIERR_DEVICE_NOT_INSTALLED 306
uint32_t mciSendStringA(const char *command, char *ret, uint32_t cap, void *callback)
{
    if (ret && cap) *ret = 0;
    return MCIERR_DEVICE_NOT_INSTALLED;
}

int mciGetErrorStringA(uint32_t err, char *text, uint32_t cap)
{
    if (!text || !cap) return 0;
    snprintf(text, cap, "%s", err == MCIERR_DEVICE_NOT_INSTALLED ? "The specified device is not installed on the system." : "");
    return err == MCIERR_DEVICE_NOT_INSTALLED;
}

/* ---- network ---- */

/* The MAC address of dest from the kernel's ARP table (/proc/net/arp). */
uint32_t SendARP(uint32_t dest, uint32_t src, unsigned char *mac, uint32_t *len)
{
    char line[256], ip[64], hw[64], want[INET_ADDRSTRLEN];
    unsigned int m[6];
    struct in_addr a = { dest };
    FILE *f = fopen("/proc/net/arp", "r");
    inet_ntop(AF_INET, &a, want, sizeof want);
    while (f && fgets(line, sizeof line, f))
        if (sscanf(line, "%63s %*s %*s %63s", ip, hw) == 2 && !strcmp(ip, want)
            && sscanf(hw, "%x:%x:%x:%x:%x:%x", &m[0], &m[1], &m[2], &m[3], &m[4], &m[5]) == 6 && *len >= 6) {
            for (int i = 0; i < 6; i++) mac[i] = m[i];
            *len = 6;
            fclose(f);
            return 0;                                                     /* NO_ERROR */
        }
    if (f) fclose(f);
    return 67;                                                            /* ERROR_BAD_NET_NAME */
}
