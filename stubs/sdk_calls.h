/* Shared by the native SDK stand-ins: each call prints one line, its name and the arguments it
   received, and is kept in the library's call log, which Calls() returns for a test to read. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char calls[65536];
static size_t used;

static void record(const char *format, ...)
{
    char line[4096];
    va_list args;
    va_start(args, format);
    vsnprintf(line, sizeof line, format, args);
    va_end(args);
    puts(line);
    fflush(stdout);
    size_t length = strlen(line);
    if (used + length + 2 > sizeof calls)
        used = 0;
    memcpy(calls + used, line, length);
    used += length;
    calls[used++] = '\n';
    calls[used] = '\0';
}

const char *Calls(void)
{
    return calls;
}
