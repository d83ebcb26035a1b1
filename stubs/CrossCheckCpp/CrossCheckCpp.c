/*
 * Stand-in for the native CrossCheckCpp library (the recording side of the audiometer cross-check).
 * The real library records the CyvoVia's own test tone through its X-check ports; here the "device"
 * is this library's memory: the AudioTympCtrl stand-in reports each tone it plays through
 * StandIn_PlayTone, and RunCrossCheckRecordOnly measures the tone that is sounding on the recorded
 * side when it is called. The result text is computed from that tone's frequency and level:
 *   CalibratedLevel  = level the calibration expects for the tone in dBFS (HL - 100 dB),
 *   MeasuredLevel    = level the tone was played at (HL - 100 dB, plus any drift of the player),
 *   MeasuredSNR      = MeasuredLevel above the noise floor of the stand-in (-100 dBFS),
 *   AmplitudeDeviation = MeasuredLevel - CalibratedLevel.
 * Grading: no tone on the side or a tone at another frequency -> SNR Too Low / Frequency Deviation
 * Too High; a tone that ends before half of the recording -> Recording Not Stable; more than 3 dB
 * amplitude deviation -> Amplitude Deviation Too High. Settings (environment, read at creation):
 *   CROSSCHECK_HF=1            the device is a high-frequency CyvoVia (17 frequencies)
 *   CROSSCHECK_TYPE=x|m|n      the cross-check type reported by GetXcheckType (default x)
 * Not the maker's code: built by BRINENOR/BRINENOR.csproj as libCrossCheckCpp.so.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <time.h>

#define NOISE_FLOOR_DBFS   (-100.0)
#define MAX_AMP_DEV_DB     3.0
#define MAX_FREQ_DEV_PCT   2.0
#define MIN_SNR_DB         20.0

typedef struct {
    char   side;           /* side that PreSelectRecordingSide chose */
    char   xcheck_type;
    int    is_hf;
    char   last_error[256];
} CrossCheck;

/* The tone sounding now, as the audiometer stand-in reported it. */
static struct {
    char   side;
    double hz;
    double level_hl;
    double drift_db;
    double start_ms;
    int    duration_ms;
} g_tone;

static double now_ms(void) {
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

static char *copy_string(const char *s) {
    char *p = malloc(strlen(s) + 1);
    strcpy(p, s);
    return p;
}

static int fail(CrossCheck *cc, const char *msg) {
    snprintf(cc->last_error, sizeof cc->last_error, "%s", msg);
    return -1;
}

/* Called by the AudioTympCtrl stand-in when a pure tone starts on side 'L' or 'R'. */
void StandIn_PlayTone(char side, double hz, double level_hl, double drift_db, int duration_ms) {
    g_tone.side = side;
    g_tone.hz = hz;
    g_tone.level_hl = level_hl;
    g_tone.drift_db = drift_db;
    g_tone.duration_ms = duration_ms;
    g_tone.start_ms = now_ms();
}

void *CreateCrossCheck(char **err) {
    CrossCheck *cc = calloc(1, sizeof *cc);
    const char *hf = getenv("CROSSCHECK_HF");
    const char *type = getenv("CROSSCHECK_TYPE");
    *err = NULL;
    if (cc == NULL) {
        *err = copy_string("out of memory");
        return NULL;
    }
    cc->side = 'L';
    cc->is_hf = hf != NULL && strcmp(hf, "1") == 0;
    cc->xcheck_type = type != NULL && type[0] != '\0' ? type[0] : 'x';
    return cc;
}

int DestroyCrossCheck(void *handle) {
    free(handle);
    return 0;
}

int PreSelectRecordingSide(void *handle, char side) {
    CrossCheck *cc = handle;
    if (side != 'L' && side != 'R')
        return fail(cc, "<Audio Error> Unknown recording side");
    cc->side = side;
    return 0;
}

int RunCrossCheckRecordOnly(void *handle, char side, double hz, int duration_ms, char **result) {
    CrossCheck *cc = handle;
    char reason[160] = "";
    char text[512];
    double measured_hz = 0.0, calibrated = 0.0, measured = NOISE_FLOOR_DBFS, snr = 0.0, dev = 0.0;
    double elapsed = now_ms() - g_tone.start_ms;
    int sounding = g_tone.side == side && g_tone.start_ms > 0 && elapsed < g_tone.duration_ms;

    *result = NULL;
    if (side != cc->side)
        return fail(cc, "<Audio Error> Recording side was not preselected");
    if (duration_ms <= 0)
        return fail(cc, "Not enough samples");

    if (sounding) {
        measured_hz = g_tone.hz;
        calibrated = g_tone.level_hl + NOISE_FLOOR_DBFS;
        measured = calibrated + g_tone.drift_db;
        snr = measured - NOISE_FLOOR_DBFS;
        dev = measured - calibrated;
        /* the tone must cover at least half of the recording */
        if (g_tone.duration_ms - elapsed < duration_ms / 2.0)
            strcat(reason, "Recording Not Stable, ");
    } else {
        strcat(reason, "SNR Too Low, ");
    }
    if (sounding && snr < MIN_SNR_DB)
        strcat(reason, "SNR Too Low, ");
    if (sounding && fabs(dev) > MAX_AMP_DEV_DB)
        strcat(reason, "Amplitude Deviation Too High, ");
    if (sounding && fabs(measured_hz - hz) > hz * MAX_FREQ_DEV_PCT / 100.0)
        strcat(reason, "Frequency Deviation Too High, ");
    if (reason[0] == '\0')
        strcpy(reason, "None");
    else
        reason[strlen(reason) - 2] = '\0';

    snprintf(text, sizeof text,
             "Side=%c;TestFrequency=%.1f;MeasuredFrequency=%.1f;CalibratedLevel=%.1f;MeasuredLevel=%.1f;"
             "MeasuredSNR=%.1f;AmplitudeDeviation=%.1f;Result=%s;Reason=%s;",
             side, hz, measured_hz, calibrated, measured, snr, dev,
             strcmp(reason, "None") == 0 ? "Pass" : "Fail", reason);
    *result = copy_string(text);
    return 0;
}

int IsHF_CyvoVia(void *handle, int *is_hf) {
    *is_hf = ((CrossCheck *)handle)->is_hf;
    return 0;
}

int GetXcheckType(void *handle, char *xcheck_type) {
    *xcheck_type = ((CrossCheck *)handle)->xcheck_type;
    return 0;
}

int SetXcheckType(void *handle, char xcheck_type) {
    CrossCheck *cc = handle;
    if (xcheck_type != 'x' && xcheck_type != 'm')
        return fail(cc, "Unknown X-check type");
    cc->xcheck_type = xcheck_type;
    return 0;
}

int GetSerialNumber(void *handle, char **serial) {
    (void)handle;
    *serial = copy_string("STANDIN-0001");
    return 0;
}

int GetCalibrationDate(void *handle, int *y, int *mo, int *d, int *h, int *mi, int *s) {
    (void)handle;
    *y = 2026; *mo = 1; *d = 15; *h = 9; *mi = 30; *s = 0;
    return 0;
}

int GetLastErrorMessage(void *handle, char **msg) {
    *msg = copy_string(((CrossCheck *)handle)->last_error);
    return 0;
}

int DestroyChar(char **p) {
    free(*p);
    *p = NULL;
    return 0;
}
