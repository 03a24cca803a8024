/* Stand-in for the native hook library NativeDotNetHook[_x64].dll: the host that loads the
 * managed hook (003) into a .NET process. It keeps the execution callback the managed hook
 * registers (SetExecutionCallback), writes what is traced (Trace, NativeTraceEx) as UTF-8 lines
 * to the file named by NATIVE_DOTNET_HOOK_LOG, else to "<this library>.log" beside it, and lets
 * the host's side call the stored callback (ExecuteCallback). Strings come as UTF-16 (uint16_t). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int (*ExecutionCallback)(void *assembly, void *typeName, void *methodName, void *args,
                                 void *outArgs, void *resultValue, void *errorMsg);

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static ExecutionCallback g_callback;

/* Writes a UTF-16 string as UTF-8. */
static void put_utf16(FILE *f, const uint16_t *s)
{
    if (s == NULL)
        return;
    for (; *s; s++) {
        uint32_t c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
        if (c < 0x80)
            fputc((int)c, f);
        else if (c < 0x800)
            fprintf(f, "%c%c", 0xC0 | (c >> 6), 0x80 | (c & 0x3F));
        else if (c < 0x10000)
            fprintf(f, "%c%c%c", 0xE0 | (c >> 12), 0x80 | ((c >> 6) & 0x3F), 0x80 | (c & 0x3F));
        else
            fprintf(f, "%c%c%c%c", 0xF0 | (c >> 18), 0x80 | ((c >> 12) & 0x3F),
                    0x80 | ((c >> 6) & 0x3F), 0x80 | (c & 0x3F));
    }
}

static FILE *open_log(void)
{
    const char *path = getenv("NATIVE_DOTNET_HOOK_LOG");
    char own[PATH_MAX];
    Dl_info self;

    if ((path == NULL || *path == '\0') && dladdr((void *)open_log, &self) && self.dli_fname
        && snprintf(own, sizeof own, "%s.log", self.dli_fname) < (int)sizeof own)
        path = own;
    return path ? fopen(path, "a") : NULL;
}

static const char *level_name(int level)
{
    switch (level) {
    case -1: return "Verbose";
    case 0: return "Info";
    case 1: return "Warning";
    case 2: return "Error";
    case 3: return "Fatal";
    default: return "Level?";
    }
}

static void write_line(int level, const uint16_t *msg, const uint16_t *fileName, int lineNumber,
                       const uint16_t *functionName)
{
    FILE *f;
    pthread_mutex_lock(&g_lock);
    if ((f = open_log()) != NULL) {
        fprintf(f, "%s: ", level_name(level));
        put_utf16(f, msg);
        if (fileName != NULL) {
            fputs(" (", f);
            put_utf16(f, fileName);
            fprintf(f, ":%d ", lineNumber);
            put_utf16(f, functionName);
            fputc(')', f);
        }
        fputc('\n', f);
        fclose(f);
    }
    pthread_mutex_unlock(&g_lock);
}

void Trace(int level, const uint16_t *msg) { write_line(level, msg, NULL, 0, NULL); }

void NativeTraceEx(int level, const uint16_t *msg, const uint16_t *fileName, int lineNumber,
                   const uint16_t *functionName)
{
    write_line(level, msg, fileName, lineNumber, functionName);
}

/* runtimeVersion is a BSTR (UTF-16, freed by the caller after the call); it is traced. */
void SetExecutionCallback(const uint16_t *runtimeVersion, ExecutionCallback callback)
{
    FILE *f;
    pthread_mutex_lock(&g_lock);
    g_callback = callback;
    if ((f = open_log()) != NULL) {
        fputs("Host: SetExecutionCallback ", f);
        put_utf16(f, runtimeVersion);
        fputs(callback ? "\n" : " (none)\n", f);
        fclose(f);
    }
    pthread_mutex_unlock(&g_lock);
}

/* A BSTR: 4-byte byte length before the UTF-16 text, which ends with 0. */
static uint16_t *alloc_bstr(const uint16_t *s)
{
    size_t n = 0;
    uint32_t *p;
    while (s[n])
        n++;
    if ((p = malloc(sizeof(uint32_t) + (n + 1) * sizeof(uint16_t))) == NULL)
        return NULL;
    *p = (uint32_t)(n * sizeof(uint16_t));
    memcpy(p + 1, s, (n + 1) * sizeof(uint16_t));
    return (uint16_t *)(p + 1);
}

static void free_bstr(uint16_t *b)
{
    if (b != NULL)
        free((uint32_t *)b - 1);
}

/* The host's call of the registered callback: the names go as BSTRs, the four VARIANT* as
 * given. Returns the callback's result (1 done, 0 failed, error in *errorMsg), or -1 when no
 * callback is registered. */
int ExecuteCallback(const uint16_t *assembly, const uint16_t *typeName, const uint16_t *methodName,
                    void *args, void *outArgs, void *resultValue, void *errorMsg)
{
    ExecutionCallback cb;
    uint16_t *a, *t, *m;
    int ret;

    pthread_mutex_lock(&g_lock);
    cb = g_callback;
    pthread_mutex_unlock(&g_lock);
    if (cb == NULL || assembly == NULL || typeName == NULL || methodName == NULL)
        return -1;
    a = alloc_bstr(assembly);
    t = alloc_bstr(typeName);
    m = alloc_bstr(methodName);
    ret = (a && t && m) ? (cb(a, t, m, args, outArgs, resultValue, errorMsg) != 0) : -1;
    free_bstr(a);
    free_bstr(t);
    free_bstr(m);
    return ret;
}
