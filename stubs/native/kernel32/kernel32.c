/* Stand-in for kernel32.dll on Linux: the calls the project's own [DllImport("kernel32")] make.
 * LoadLibrary/GetProcAddress/FreeLibrary do the real work with dlopen/dlsym/dlclose; a name
 * without a folder is looked up first in this library's own folder (the app folder), as Windows
 * looks in the application's folder first. The imports are Ansi, so names arrive as char*. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

static void *load(const char *name)
{
    Dl_info self;
    char path[PATH_MAX];
    const char *slash;
    void *h;

    if (name == NULL || *name == '\0') {
        errno = EINVAL;
        return NULL;
    }
    if (strchr(name, '/') == NULL && dladdr((void *)load, &self) && self.dli_fname
        && (slash = strrchr(self.dli_fname, '/')) != NULL
        && snprintf(path, sizeof path, "%.*s/%s", (int)(slash - self.dli_fname), self.dli_fname, name) < (int)sizeof path
        && (h = dlopen(path, RTLD_NOW)) != NULL)
        return h;
    h = dlopen(name, RTLD_NOW);
    if (h == NULL)
        errno = ENOENT;
    return h;
}

void *LoadLibraryA(const char *lpLibFileName) { return load(lpLibFileName); }

/* The search flags name Windows folders; the file name alone decides here. */
void *LoadLibraryExA(const char *lpLibFileName, void *hFile, uint32_t dwFlags)
{
    (void)hFile;
    (void)dwFlags;
    return load(lpLibFileName);
}

/* .NET on Linux looks the [DllImport] name up as written, without the Ansi "A" suffix that
 * Windows adds. */
void *LoadLibrary(const char *) __attribute__((alias("LoadLibraryA")));
void *LoadLibraryEx(const char *, void *, uint32_t) __attribute__((alias("LoadLibraryExA")));

void *GetProcAddress(void *hModule, const char *lpProcName)
{
    if (hModule == NULL || lpProcName == NULL)
        return NULL;
    return dlsym(hModule, lpProcName);
}

int FreeLibrary(void *hModule) { return hModule != NULL && dlclose(hModule) == 0; }

/* The session of a process is its Unix session (getsid), the value .NET's Process.SessionId
 * gives on Linux too. */
int ProcessIdToSessionId(uint32_t dwProcessId, uint32_t *pSessionId)
{
    pid_t sid = getsid((pid_t)dwProcessId);
    if (sid < 0 || pSessionId == NULL)
        return 0;
    *pSessionId = (uint32_t)sid;
    return 1;
}
