/*
 * 替身：讯飞 MSC 语音识别 SDK（msc.dll，iFlyISR 调用的 QISR* 函数）。
 * 不连云端，也不识别文字：按短时能量（10 毫秒一帧，均方根超过 1000 算有声）找出送来的
 * 16 位单声道 PCM 里的语音段，静音满 200 毫秒或送来最后一块（ISR_AUDIO_SAMPLE_LAST）时一段结束，
 * 识别结果是每段的起止时间，纯文本，如 "speech 0.20-0.60s; "。采样率取会话参数里的 rate=（8000 或 16000，默认 16000）。
 * 构建：gcc -shared -fPIC -O2 -o stubs/msc/libmsc.so stubs/msc/msc.c（Mono 把 "msc.dll" 找成程序旁边的 libmsc.so）。
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* 错误代码（DotNet.TTS.ErrorCode） */
enum { MSP_SUCCESS = 0, MSP_ERROR_INVALID_PARA = 10106, MSP_ERROR_INVALID_PARA_VALUE = 10107,
       MSP_ERROR_INVALID_HANDLE = 10108, MSP_ERROR_NOT_INIT = 10111, MSP_ERROR_NULL_HANDLE = 10112,
       MSP_ERROR_BUSY = 10123 };
/* 音频状态、端点状态（EpStatus）、识别状态（RecogStatus） */
enum { ISR_AUDIO_SAMPLE_LAST = 0x04 };
enum { ISR_EP_LOOKING_FOR_SPEECH = 0, ISR_EP_IN_SPEECH = 1, ISR_EP_AFTER_SPEECH = 3 };
enum { ISR_REC_STATUS_SUCCESS = 0, ISR_REC_STATUS_INCOMPLETE = 2, ISR_REC_STATUS_SPEECH_COMPLETE = 5 };

#define THRESHOLD 1000.0 /* 有声帧的均方根 */
#define HANGOVER 20      /* 结束一段的静音帧数 */

typedef struct {
    int used, rate, last, carry, count;
    long frames, start, end;  /* 已处理的帧数；当前语音段的起止帧（start < 0：不在段内） */
    double energy;            /* 当前帧的平方和 */
    char id[40], result[4096], out[4096];
} Session;

static int inited;
static long serial;
static Session sessions[8];

static int find(const char *sessionID, Session **s)
{
    int i;
    if (!inited) return MSP_ERROR_NOT_INIT;
    if (!sessionID) return MSP_ERROR_NULL_HANDLE;
    for (i = 0; i < 8; i++)
        if (sessions[i].used && strcmp(sessions[i].id, sessionID) == 0) { *s = &sessions[i]; return MSP_SUCCESS; }
    return MSP_ERROR_INVALID_HANDLE;
}

static void close_segment(Session *s)
{
    size_t n = strlen(s->result);
    snprintf(s->result + n, sizeof s->result - n, "speech %.2f-%.2fs; ", s->start / 100.0, s->end / 100.0);
    s->start = -1;
}

static void frame_done(Session *s)
{
    if (s->energy / s->count > THRESHOLD * THRESHOLD) {
        if (s->start < 0) s->start = s->frames;
        s->end = s->frames + 1;
    } else if (s->start >= 0 && s->frames + 1 - s->end >= HANGOVER) {
        close_segment(s);
    }
    s->frames++;
    s->energy = 0;
    s->count = 0;
}

int QISRInit(const char *configs)
{
    inited = 1;
    return MSP_SUCCESS;
}

const char *QISRSessionBegin(const char *grammarList, const char *params, int *errorCode)
{
    const char *r = params ? strstr(params, "rate=") : NULL;
    int i, rate = r ? atoi(r + 5) : 16000;
    *errorCode = inited ? MSP_SUCCESS : MSP_ERROR_NOT_INIT;
    if (!inited) return NULL;
    if (rate != 8000 && rate != 16000) { *errorCode = MSP_ERROR_INVALID_PARA_VALUE; return NULL; }
    for (i = 0; i < 8 && sessions[i].used; i++) ;
    if (i == 8) { *errorCode = MSP_ERROR_BUSY; return NULL; }
    memset(&sessions[i], 0, sizeof sessions[i]);
    sessions[i].used = 1;
    sessions[i].rate = rate;
    sessions[i].carry = -1;
    sessions[i].start = -1;
    snprintf(sessions[i].id, sizeof sessions[i].id, "stub-session-%ld", ++serial);
    return sessions[i].id;
}

int QISRAudioWrite(const char *sessionID, const void *waveData, unsigned int waveLen, int audioStatus,
                   int *epStatus, int *recogStatus)
{
    Session *s;
    const unsigned char *p = waveData;
    unsigned int i;
    int err = find(sessionID, &s);
    if (err) return err;
    if (waveLen && !p) return MSP_ERROR_INVALID_PARA;
    for (i = 0; i < waveLen; i++) {
        if (s->carry < 0) { s->carry = p[i]; continue; }
        short v = (short)(s->carry | p[i] << 8);
        s->carry = -1;
        s->energy += (double)v * v;
        if (++s->count == s->rate / 100) frame_done(s);
    }
    if (audioStatus & ISR_AUDIO_SAMPLE_LAST) {
        if (s->count) frame_done(s);
        if (s->start >= 0) close_segment(s);
        s->last = 1;
    }
    *epStatus = s->last ? ISR_EP_AFTER_SPEECH : s->start >= 0 ? ISR_EP_IN_SPEECH : ISR_EP_LOOKING_FOR_SPEECH;
    *recogStatus = s->result[0] ? ISR_REC_STATUS_SUCCESS : ISR_REC_STATUS_INCOMPLETE;
    return MSP_SUCCESS;
}

const char *QISRGetResult(const char *sessionID, int *rsltStatus, int waitTime, int *errorCode)
{
    Session *s;
    *errorCode = find(sessionID, &s);
    if (*errorCode) return NULL;
    *rsltStatus = s->last ? ISR_REC_STATUS_SPEECH_COMPLETE : s->result[0] ? ISR_REC_STATUS_SUCCESS : ISR_REC_STATUS_INCOMPLETE;
    if (!s->result[0]) return NULL;
    strcpy(s->out, s->result);
    s->result[0] = 0;
    return s->out;
}

int QISRSessionEnd(const char *sessionID, const char *hints)
{
    Session *s;
    int err = find(sessionID, &s);
    if (!err) s->used = 0;
    return err;
}

int QISRFini(void)
{
    if (!inited) return MSP_ERROR_NOT_INIT;
    inited = 0;
    memset(sessions, 0, sizeof sessions);
    return MSP_SUCCESS;
}
