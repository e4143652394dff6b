/*
 * Stand-in for Windows' user32.dll, which is not on these machines: built with gcc into
 * libuser32.dll.so, which Mono loads for DllImport("user32.dll"). Only the functions that WApi
 * declares. Its windows are those of the stand-in AutoCAD (stubs/acad), asked over a local TCP
 * connection to 127.0.0.1 on the port in RUNDXF_ACAD_PORT (47800 when unset); when none runs
 * there are no windows. Handle 0 stands for the stand-in's main window, since Mono gives 0 for
 * every Process.MainWindowHandle.
 *
 * One connection a request: the request, then the end of what is sent; the answer is all that
 * comes back until the stand-in closes the connection.
 *   TOP              -> the top-level window handles, separated by spaces
 *   CHILD <hwnd>     -> the child window handles of hwnd
 *   TEXT <hwnd>      -> the window text, UTF-8
 *   TYPE <hwnd>\n<text> -> the text typed into the command line, UTF-8; answered once taken in
 */
#include <arpa/inet.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

#define WM_GETTEXT 0x000D
#define WM_COPYDATA 0x004A
#define ANSWER_SIZE 4096

typedef int (*CallBack)(intptr_t hwnd, int lParam);

typedef struct
{
    intptr_t dwData;
    uint32_t cbData;
    uint16_t *lpData;
} COPYDATASTRUCT;

/* Sends a request and reads the answer into answer, NUL-terminated; -1 when no stand-in runs. */
static int ask(const char *request, size_t length, char *answer)
{
    const char *port = getenv("RUNDXF_ACAD_PORT");
    struct sockaddr_in address;
    memset(&address, 0, sizeof address);
    address.sin_family = AF_INET;
    address.sin_port = htons(port ? atoi(port) : 47800);
    address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);

    int s = socket(AF_INET, SOCK_STREAM, 0);
    if (s < 0)
        return -1;
    if (connect(s, (struct sockaddr *)&address, sizeof address) < 0)
    {
        close(s);
        return -1;
    }
    for (size_t sent = 0; sent < length;)
    {
        ssize_t n = write(s, request + sent, length - sent);
        if (n <= 0)
        {
            close(s);
            return -1;
        }
        sent += n;
    }
    shutdown(s, SHUT_WR);

    int got = 0;
    ssize_t n;
    while ((n = read(s, answer + got, ANSWER_SIZE - 1 - got)) > 0)
        got += n;
    close(s);
    answer[got] = 0;
    return got;
}

static void enumerate(const char *request, CallBack callback, int lParam)
{
    char answer[ANSWER_SIZE];
    if (ask(request, strlen(request), answer) < 0)
        return;
    for (char *p = strtok(answer, " "); p; p = strtok(NULL, " "))
        if (!callback((intptr_t)atol(p), lParam))
            return;
}

int EnumWindows(CallBack callback, int lParam)
{
    enumerate("TOP\n", callback, lParam);
    return 1;
}

int EnumChildWindows(intptr_t parent, CallBack callback, int lParam)
{
    char request[64];
    snprintf(request, sizeof request, "CHILD %ld\n", (long)parent);
    enumerate(request, callback, lParam);
    return 1;
}

/* Copies the window text as UTF-8, cut to size bytes with its NUL; returns the length copied. */
static intptr_t get_text(intptr_t hwnd, intptr_t size, char *buffer)
{
    char request[64], answer[ANSWER_SIZE];
    snprintf(request, sizeof request, "TEXT %ld\n", (long)hwnd);
    int n = ask(request, strlen(request), answer);
    if (size <= 0)
        return 0;
    if (n < 0)
        n = 0;
    if (n > size - 1)
    {
        n = size - 1;
        while (n > 0 && (answer[n] & 0xC0) == 0x80) /* not inside a character */
            n--;
    }
    memcpy(buffer, answer, n);
    buffer[n] = 0;
    return n;
}

/* Passes the UTF-16 text of a WM_COPYDATA to the command line as UTF-8. */
static intptr_t copy_data(intptr_t hwnd, const COPYDATASTRUCT *data)
{
    size_t units = data->cbData / 2;
    char *request = malloc(64 + units * 3);
    char answer[ANSWER_SIZE];
    size_t n = sprintf(request, "TYPE %ld\n", (long)hwnd);
    for (size_t i = 0; i < units && data->lpData[i]; i++)
    {
        uint32_t c = data->lpData[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < units)
            c = 0x10000 + ((c - 0xD800) << 10) + (data->lpData[++i] - 0xDC00);
        if (c < 0x80)
            request[n++] = c;
        else if (c < 0x800)
        {
            request[n++] = 0xC0 | c >> 6;
            request[n++] = 0x80 | (c & 0x3F);
        }
        else if (c < 0x10000)
        {
            request[n++] = 0xE0 | c >> 12;
            request[n++] = 0x80 | (c >> 6 & 0x3F);
            request[n++] = 0x80 | (c & 0x3F);
        }
        else
        {
            request[n++] = 0xF0 | c >> 18;
            request[n++] = 0x80 | (c >> 12 & 0x3F);
            request[n++] = 0x80 | (c >> 6 & 0x3F);
            request[n++] = 0x80 | (c & 0x3F);
        }
    }
    int got = ask(request, n, answer);
    free(request);
    return got < 0 ? 0 : 1;
}

intptr_t SendMessage(intptr_t hwnd, unsigned msg, intptr_t wParam, intptr_t lParam)
{
    if (msg == WM_GETTEXT)
        return get_text(hwnd, wParam, (char *)lParam);
    if (msg == WM_COPYDATA)
        return copy_data(hwnd, (const COPYDATASTRUCT *)lParam);
    return 0;
}

intptr_t SendMessageTimeout(intptr_t hwnd, unsigned msg, intptr_t wParam, intptr_t lParam,
                            unsigned flags, unsigned timeout, intptr_t *result)
{
    *result = SendMessage(hwnd, msg, wParam, lParam);
    return 1;
}

int PostMessage(intptr_t hwnd, unsigned msg, intptr_t wParam, intptr_t lParam)
{
    return 1;
}
