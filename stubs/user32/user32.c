/*
 * 替身：Windows 的 user32.dll（窗口消息），只有 DotNet.Download 调用的函数：
 * MessageWindow 的 RegisterWindowMessage、FindWindow、FindWindowEx、SendMessage，MsgBox 拖动窗体的 ReleaseCapture、SendMessage。
 * RegisterWindowMessage 与 Windows 一样给同一个名字（不分大小写）同一个编号，从 0xC000 起；
 * 这里没有 Windows 的窗口：FindWindow/FindWindowEx 找不到窗口（返回 0），SendMessage 没有窗口接收（返回 0）。
 * 构建：gcc -shared -fPIC -O2 -o stubs/user32/libuser32.so stubs/user32/user32.c（Mono 把 "user32.dll" 找成程序旁边的 libuser32.so）。
 */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static char *names[0x4000];
static unsigned int count;

unsigned int RegisterWindowMessage(const char *name)
{
    unsigned int i, id = 0;
    if (name == NULL || *name == '\0')
        return 0;
    pthread_mutex_lock(&lock);
    for (i = 0; i < count && strcasecmp(names[i], name) != 0; i++)
        ;
    if (i == count && count < 0x4000 && (names[i] = strdup(name)) != NULL)
        count++;
    if (i < count)
        id = 0xC000 + i;
    pthread_mutex_unlock(&lock);
    return id;
}

void *FindWindow(const char *className, const char *windowName)
{
    return NULL;
}

void *FindWindowEx(void *parent, void *childAfter, const char *className, const char *windowName)
{
    return NULL;
}

int SendMessage(void *hwnd, int msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}
