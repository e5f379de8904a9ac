/*
 * Stands in for NdcReader.dll, the native reader of .ndc data files, under Mono: the calls that
 * opening a file needs. Mono maps "NdcReader.dll" to this library through the <dllmap> in
 * Common.dll.config.
 *
 * GetRunInfoSeq(main path, RunInfoMap[] out, count in/out): the run-info file beside the main
 * file (<name>_runInfo.ndc) holds one record per run of the test; each RunInfoMap entry is the
 * run's record number in that file (from 1) and the first data SeqID of the run (the record's
 * nFirstSeqID). The file is a 4096-byte header and 4096-byte blocks: flag, count, a 128-byte map
 * (bit k set = slot k holds a record), 3960 bytes of records, CRC. Record layouts by version as
 * NdcDefine.NdcDataSize gives them (DFDATARunInfo_V8/_V9/DFDATARunInfo/13/16).
 * GetWeltarenAuxCount: the aux channels that a .weltaren file's records name (see below).
 * GetStepCount/GetStepList: the step layer of an .ndc whose records carry the steps (V5/V7).
 * GetWeltarenStepCount/GetWeltarenDataInfo: steps and record offsets of a .weltaren (25-29).
 * GetDetailData/GetWeltarenData: the curve columns of a V5/V7 .ndc and a .weltaren (25-29).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <time.h>

#define HEAD_SIZE 4096
#define BLOCK_SIZE 4096
#define MAP_OFFSET 4
#define MAP_SIZE 128
#define DATA_OFFSET (MAP_OFFSET + MAP_SIZE)
#define DATA_SIZE 3960

typedef struct { uint32_t nRunInfoIndex; uint32_t nSeqID; } RunInfoMap;

/* UTF-16LE (as Marshal.StringToHGlobalUni gives it) to UTF-8; backslashes to slashes. */
static char *path_from_utf16(const uint16_t *s)
{
    size_t n = 0;
    while (s[n]) n++;
    char *o = malloc(n * 4 + 1); size_t k = 0;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) { c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00); i++; }
        if (c == '\\') c = '/';
        if (c < 0x80) o[k++] = c;
        else if (c < 0x800) { o[k++] = 0xC0 | (c >> 6); o[k++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { o[k++] = 0xE0 | (c >> 12); o[k++] = 0x80 | ((c >> 6) & 0x3F); o[k++] = 0x80 | (c & 0x3F); }
        else { o[k++] = 0xF0 | (c >> 18); o[k++] = 0x80 | ((c >> 12) & 0x3F); o[k++] = 0x80 | ((c >> 6) & 0x3F); o[k++] = 0x80 | (c & 0x3F); }
    }
    o[k] = 0;
    return o;
}

/* <dir>/<name without extension>_runInfo.ndc */
static char *run_info_path(const char *main)
{
    const char *slash = strrchr(main, '/');
    const char *name = slash ? slash + 1 : main;
    const char *dot = strrchr(name, '.');
    size_t stem = dot ? (size_t)(dot - main) : strlen(main);
    char *p = malloc(stem + sizeof("_runInfo.ndc"));
    memcpy(p, main, stem);
    strcpy(p + stem, "_runInfo.ndc");
    return p;
}

/* record size and offset of nFirstSeqID for a file version; 0 when the version has no run info */
static int run_info_layout(unsigned version, unsigned *size, unsigned *firstSeqOffset)
{
    *firstSeqOffset = 41;
    switch (version) {
    case 8: *size = 42; *firstSeqOffset = 38; return 1;
    case 9: *size = 45; return 1;
    case 11: case 12: *size = 47; return 1;
    case 13: case 14: *size = 55; return 1;
    case 16: case 17: *size = 100; return 1;
    default: return 0;
    }
}

int GetRunInfoSeq(const uint16_t *pNdcPath, RunInfoMap *pSeq, uint32_t *nCount)
{
    uint32_t capacity = *nCount;
    *nCount = 0;
    if (!pNdcPath) return 0;
    char *main = path_from_utf16(pNdcPath);
    char *path = run_info_path(main);
    free(main);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return 0;

    unsigned char head[HEAD_SIZE];
    unsigned size, offset;
    if (fread(head, 1, HEAD_SIZE, f) != HEAD_SIZE
        || !run_info_layout(head[2] | (head[3] << 8), &size, &offset)) {
        fclose(f);
        return 0;
    }

    unsigned perBlock = DATA_SIZE / size;
    unsigned char block[BLOCK_SIZE];
    uint32_t n = 0;
    for (uint32_t b = 0; fread(block, 1, BLOCK_SIZE, f) == BLOCK_SIZE; b++) {
        for (unsigned k = 0; k < perBlock; k++) {
            if (!(block[MAP_OFFSET + k / 8] & (1 << (k % 8))))
                continue;
            if (n >= capacity) { fclose(f); *nCount = n; return 1; }
            const unsigned char *r = block + DATA_OFFSET + k * size + offset;
            pSeq[n].nRunInfoIndex = b * perBlock + k + 1;
            pSeq[n].nSeqID = r[0] | (r[1] << 8) | (r[2] << 16) | ((uint32_t)r[3] << 24);
            n++;
        }
    }
    fclose(f);
    *nCount = n;
    return 1;
}

static uint32_t u32_at(const unsigned char *p)
{
    return p[0] | (p[1] << 8) | (p[2] << 16) | ((uint32_t)p[3] << 24);
}

/*
 * GetWeltarenAuxCount(file path, aux IDs out or NULL, custom table): the aux channels that a
 * .weltaren file's records name. Versions 25-29 (2048-byte head, version at 14, main data area at
 * 64 and aux data area at 72 as begin/length pairs; records of 70 bytes for 25/27 and 86 for
 * 26/28/29, the aux channel ID in each record's second byte): the distinct non-zero IDs of both
 * areas in ascending order, written to pAuxChlID when it is given; the count is returned. Other
 * versions (and the 9-series) are not read here: 0.
 */
int GetWeltarenAuxCount(const uint16_t *pWeltarenPath, uint8_t *pAuxChlID, void *pCustomDf)
{
    (void)pCustomDf;
    if (!pWeltarenPath) return 0;
    char *path = path_from_utf16(pWeltarenPath);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return 0;
    unsigned char head[80];
    unsigned size = 0;
    if (fread(head, 1, sizeof(head), f) == sizeof(head)) {
        unsigned version = head[14] | (head[15] << 8);
        if (version == 25 || version == 27) size = 70;
        else if (version == 26 || version == 28 || version == 29) size = 86;
    }
    unsigned char seen[256] = {0};
    unsigned char *rec = size ? malloc(size) : NULL;
    for (int area = 0; rec && area < 2; area++) {
        uint32_t begin = u32_at(head + 64 + area * 8), len = u32_at(head + 68 + area * 8);
        if (fseek(f, begin, SEEK_SET) != 0) continue;
        for (uint32_t n = len / size; n > 0 && fread(rec, 1, size, f) == size; n--)
            seen[rec[1]] = 1;
    }
    free(rec);
    fclose(f);
    int count = 0;
    for (int id = 1; id < 256; id++) {
        if (!seen[id]) continue;
        if (pAuxChlID) pAuxChlID[count] = (uint8_t)id;
        count++;
    }
    return count;
}

/*
 * GetStepCount(main path, first SeqID) / GetStepList(main path, cumulate, StepInfo[] out, count
 * in/out, first SeqID, last SeqID or 0 for all): the step layer that NdcFile.CycleStatisticsEx
 * builds cycles from, computed from the main file's records for the versions whose records carry
 * cycle, step and capacity (V5/V7: a 4096-byte header and 4096-byte blocks of flag, count, a
 * 128-byte map and 45 DFDATA_V5 records of 87 bytes). A step runs while cycle, step ID and type
 * stay the same (for sim/pulse/follow/slope/cv also the step-change count), as NdfFile splits
 * them. Values are the records' base values: volt as stored, current, capacity and energy divided
 * by the current range's scale (Unit.GetCurrScale, BTS devices; range 0 leaves them as stored).
 * GetStepList returns 0 on success. Other versions have no steps here (count 0).
 */
#pragma pack(push, 1)
typedef struct { uint8_t btHigh; uint32_t nLow; } BTSTime;
typedef struct {
    uint32_t nStepID, nCycleID;
    uint8_t btStepType, nStepChgCount;
    uint32_t nStartSeqID, nEndSeqID;
    BTSTime TestTime, FirstTime;
    float dStartVolt, dEndVolt;
    uint32_t nStartCurrRange; double dStartCurr;
    uint32_t nEndCurrRange; double dEndCurr;
    double dCCap, dDCap, dCEng, dDEng;
    float dTotalVolt;
    uint32_t nDataCount;
    BTSTime LastStepTotalTime;
    uint32_t nSubStep2, nSubStep3, nSubStep4, nSubStep5;
    int16_t wYear; uint8_t btMonth, btDay, btHour, btMin, btSec;
    BTSTime nChgTime, nDChgTime;
    float dMaxVolt, dMinVolt;
    int16_t wStartYear; uint8_t btStartMonth, btStartDay, btStartHour, btStartMin, btStartSec;
    uint8_t bHaveCap;
    double dMaxChgCurr, dMinChgCurr, dMaxDChgCurr, dMinDChgCurr;
    double dMaxChgPow, dMinChgPow, dMaxDChgPow, dMinDChgPow;
    double fTotalCap, fTotalEng;
    uint32_t nStepIndexInGarvimex;
} StepInfo;
#pragma pack(pop)

#define V5_SIZE 87
#define V5_PER_BLOCK 45

static uint64_t u64_at(const unsigned char *p) { return u32_at(p) | ((uint64_t)u32_at(p + 4) << 32); }
static BTSTime bts_time(uint64_t t) { BTSTime r = { (uint8_t)(t >> 32), (uint32_t)t }; return r; }
static uint64_t bts_u64(BTSTime t) { return ((uint64_t)t.btHigh << 32) + t.nLow; }

/* Unit.GetCurrScale(range, BTS) */
static double curr_scale(int32_t range)
{
    if (range == 0) return 10;
    if (range < 0) {
        int32_t t = range == INT32_MIN ? INT32_MAX : -range;
        if (t < 10) return 100000;
        if (t < 100) return 10000;
        if (t < 1000) return 1000;
        if (t < 1000000) return 100;
        if (t < 10000000) return 100000000;
        if (t < 100000000) return 10000000;
        return 1000000;
    }
    if (range < 10) return 10000;
    if (range < 100) return 1000;
    if (range < 1000) return 100;
    return 10;
}

static int is_charge(int t) { return t == 1 || t == 3 || t == 7 || t == 9 || t == 11 || t == 18 || t == 27 || t == 29; }
static int is_discharge(int t) { return t == 2 || t == 8 || t == 10 || t == 19 || t == 20 || t == 26 || t == 28; }
static int is_like_sim(int t) { return t == 17 || t == 25 || t == 16 || t == 24 || t == 30; }

/* One record of a step-building walk, in base values. */
typedef struct {
    uint32_t seq, cycle; uint16_t step; uint8_t type, chg;
    uint64_t time; float volt; int32_t range; double curr, ccap, dcap, ceng, deng;
    int16_t year; uint8_t month, day, hour, min, sec;
} Rec;

/* The steps built so far: n steps, the last one in s (written to out[n-1] when it closes). */
typedef struct { StepInfo *out; uint32_t capacity; int n; StepInfo s; uint64_t lastTime, totalBefore; } Steps;

static void steps_close(Steps *st)
{
    if (st->n > 0 && st->out && (uint32_t)st->n <= st->capacity) st->out[st->n - 1] = st->s;
}

static void steps_add(Steps *st, const Rec *r)
{
    StepInfo *s = &st->s;
    if (st->n == 0 || s->nCycleID != r->cycle || s->nStepID != r->step || s->btStepType != r->type || (is_like_sim(r->type) && s->nStepChgCount != r->chg)) {
        if (st->n > 0) {
            steps_close(st);
            st->totalBefore += bts_u64(s->TestTime);
        }
        memset(s, 0, sizeof(*s));
        s->nStepID = r->step; s->nCycleID = r->cycle; s->btStepType = r->type; s->nStepChgCount = r->chg;
        s->nStartSeqID = r->seq; s->FirstTime = bts_time(r->time);
        s->dStartVolt = s->dMaxVolt = s->dMinVolt = r->volt;
        s->nStartCurrRange = r->range; s->dStartCurr = r->curr;
        s->LastStepTotalTime = bts_time(st->totalBefore);
        s->wStartYear = r->year; s->btStartMonth = r->month; s->btStartDay = r->day;
        s->btStartHour = r->hour; s->btStartMin = r->min; s->btStartSec = r->sec;
        st->lastTime = 0;
        st->n++;
    }
    s->nEndSeqID = r->seq; s->TestTime = bts_time(r->time);
    s->dEndVolt = r->volt; s->nEndCurrRange = r->range; s->dEndCurr = r->curr;
    s->dCCap = r->ccap; s->dDCap = r->dcap; s->dCEng = r->ceng; s->dDEng = r->deng;
    s->bHaveCap |= r->ccap != 0 || r->dcap != 0;
    s->dTotalVolt += r->volt; s->nDataCount++;
    s->wYear = r->year; s->btMonth = r->month; s->btDay = r->day;
    s->btHour = r->hour; s->btMin = r->min; s->btSec = r->sec;
    if (r->volt > s->dMaxVolt) s->dMaxVolt = r->volt;
    if (r->volt < s->dMinVolt) s->dMinVolt = r->volt;
    /* charge time: the whole step of a charge type; by the current's sign for the rest */
    uint64_t dt = r->time > st->lastTime ? r->time - st->lastTime : 0;
    st->lastTime = r->time;
    if (is_charge(r->type) || (!is_discharge(r->type) && r->curr > 0)) s->nChgTime = bts_time(bts_u64(s->nChgTime) + dt);
    else if (is_discharge(r->type) || r->curr < 0) s->nDChgTime = bts_time(bts_u64(s->nDChgTime) + dt);
    double curr = r->curr, pow = curr * r->volt / 10000.0;  /* mW: base volt is 0.1 mV, base current mA */
    if (curr > 0) {
        if (s->dMaxChgCurr == 0 || curr > s->dMaxChgCurr) s->dMaxChgCurr = curr;
        if (s->dMinChgCurr == 0 || curr < s->dMinChgCurr) s->dMinChgCurr = curr;
        if (s->dMaxChgPow == 0 || pow > s->dMaxChgPow) s->dMaxChgPow = pow;
        if (s->dMinChgPow == 0 || pow < s->dMinChgPow) s->dMinChgPow = pow;
    } else if (curr < 0) {
        if (s->dMaxDChgCurr == 0 || curr < s->dMaxDChgCurr) s->dMaxDChgCurr = curr;
        if (s->dMinDChgCurr == 0 || curr > s->dMinDChgCurr) s->dMinDChgCurr = curr;
        if (s->dMaxDChgPow == 0 || pow < s->dMaxDChgPow) s->dMaxDChgPow = pow;
        if (s->dMinDChgPow == 0 || pow > s->dMinDChgPow) s->dMinDChgPow = pow;
    }
}

/* Walks the main file's records from dwFirstSeqID (to dwLastSeqID when not 0); fills pStep up to
 * capacity when given; returns the step count, -1 when the file cannot be read this way. */
static int scan_steps(const uint16_t *pNdcPath, uint32_t dwFirstSeqID, uint32_t dwLastSeqID, StepInfo *pStep, uint32_t capacity)
{
    if (!pNdcPath) return -1;
    char *path = path_from_utf16(pNdcPath);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return -1;
    unsigned char head[HEAD_SIZE];
    unsigned version = 0;
    if (fread(head, 1, 4, f) == 4) version = head[2] | (head[3] << 8);
    if ((version != 5 && version != 7) || fseek(f, HEAD_SIZE, SEEK_SET) != 0) { fclose(f); return -1; }

    unsigned char block[BLOCK_SIZE];
    Steps st = { pStep, capacity, 0 };
    for (uint32_t b = 0; fread(block, 1, BLOCK_SIZE, f) == BLOCK_SIZE; b++) {
        for (unsigned k = 0; k < V5_PER_BLOCK; k++) {
            uint32_t seq = b * V5_PER_BLOCK + k + 1;
            if (!(block[MAP_OFFSET + k / 8] & (1 << (k % 8))) || seq < dwFirstSeqID || (dwLastSeqID && seq > dwLastSeqID))
                continue;
            const unsigned char *p = block + DATA_OFFSET + k * V5_SIZE;
            Rec r = { seq, u32_at(p + 5), p[9], p[10], p[11], u64_at(p + 16), (float)(int32_t)u32_at(p + 24), (int32_t)u32_at(p + 75) };
            double scale = r.range ? curr_scale(r.range) : 1;  /* NdcData5 keeps a range-0 record as stored */
            r.curr = (int32_t)u32_at(p + 28) / scale;
            r.ccap = (int64_t)u64_at(p + 36) / scale; r.dcap = (int64_t)u64_at(p + 44) / scale;
            r.ceng = (int64_t)u64_at(p + 52) / scale; r.deng = (int64_t)u64_at(p + 60) / scale;
            r.year = p[68] | (p[69] << 8); r.month = p[70]; r.day = p[71]; r.hour = p[72]; r.min = p[73]; r.sec = p[74];
            steps_add(&st, &r);
        }
    }
    steps_close(&st);
    fclose(f);
    return st.n;
}

int GetStepCount(const uint16_t *pNdcPath, uint32_t dwFirstSeqID)
{
    int n = scan_steps(pNdcPath, dwFirstSeqID, 0, NULL, 0);
    return n < 0 ? 0 : n;
}

int GetStepList(const uint16_t *pNdcPath, uint8_t btIsCumulate, StepInfo *pStepBuf, uint32_t *nStepCount, uint32_t dwFirstSeqID, uint32_t dwLastSeqID)
{
    (void)btIsCumulate;
    uint32_t capacity = *nStepCount;
    int n = scan_steps(pNdcPath, dwFirstSeqID, dwLastSeqID, pStepBuf, capacity);
    if (n < 0) { *nStepCount = 0; return 1; }
    *nStepCount = (uint32_t)n < capacity ? (uint32_t)n : capacity;
    return 0;
}

/*
 * GetWeltarenStepCount(file path, custom table) / GetWeltarenDataInfo(file path, StepInfo[] out,
 * step count in/out, main positions out, aux positions out, data count, aux count, log positions
 * out, log count in/out, custom table): what WeltarenFile.CycleStatisticsEx needs of a .weltaren
 * file of versions 25-29 (head and records as GetWeltarenAuxCount reads them). Valid records
 * (flag 0x55, SeqID, step and type set) of the main data area (aux channel 0) make the steps as
 * GetStepList does; each main record's file offset goes to main[SeqID - 1], each aux record's to
 * aux[k * data count + SeqID - 1], k the channel's place among the IDs GetWeltarenAuxCount gives.
 * Records of 25/27 keep one capacity and energy, counted as charge or discharge by step type, else
 * by the current's sign (as WeltarenFile reads them); 26/28/29 keep both. Current, capacity and
 * energy are divided by the range's scale, as WeltarenFile.Seek sets it. Log positions are not
 * given (count 0). The 9-series and older versions have no steps here. 0 on success.
 */
typedef struct { unsigned size, chg, time, volt, curr, ccap, dcap, ceng, deng, atime, range; int epoch; unsigned temp; } WeltarenLayout;

static int weltaren_layout(unsigned version, WeltarenLayout *l)
{
    static const WeltarenLayout v25 = { 70, 65, 13, 21, 25, 37, 0, 45, 0, 53, 61, 1, 33 };
    static const WeltarenLayout v29 = { 86, 13, 14, 22, 26, 38, 46, 54, 62, 70, 78, 0, 34 };
    if (version == 25 || version == 27) { *l = v25; return 1; }
    if (version == 26 || version == 28 || version == 29) { *l = v29; return 1; }
    return 0;
}

/* One main record of a .weltaren 25-29 file in the program's base values: current, capacity and energy over the
   current range's scale; a file with one capacity/energy splits it into charge or discharge by the step's type. */
static Rec weltaren_rec(const unsigned char *p, const WeltarenLayout *l, uint32_t seq, uint16_t step)
{
    Rec r = { seq, u32_at(p + 6), step, p[12], p[l->chg], u64_at(p + l->time), (float)(int32_t)u32_at(p + l->volt), (int32_t)u32_at(p + l->range) };
    double scale = curr_scale(r.range);
    r.curr = (int32_t)u32_at(p + l->curr) / scale;
    double cap = (int64_t)u64_at(p + l->ccap) / scale, eng = (int64_t)u64_at(p + l->ceng) / scale;
    if (l->dcap) {
        r.ccap = cap; r.ceng = eng;
        r.dcap = (int64_t)u64_at(p + l->dcap) / scale; r.deng = (int64_t)u64_at(p + l->deng) / scale;
    } else if (is_charge(r.type) || (!is_discharge(r.type) && r.curr >= 0)) {
        r.ccap = cap; r.ceng = eng;
    } else {
        r.dcap = cap; r.deng = eng;
    }
    return r;
}

static int scan_weltaren(const uint16_t *pPath, Steps *st, uint32_t *pMainPos, uint32_t *pAuxPos, uint32_t dwDataCount)
{
    if (!pPath) return -1;
    char *path = path_from_utf16(pPath);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return -1;
    unsigned char head[80];
    WeltarenLayout l;
    if (fread(head, 1, sizeof(head), f) != sizeof(head) || !weltaren_layout(head[14] | (head[15] << 8), &l)) { fclose(f); return -1; }
    unsigned char *p = malloc(l.size);
    int auxIndex[256], nAux = 0;
    unsigned char seen[256] = {0};
    for (int area = 0; area < 2; area++) {  /* the aux channels first, in GetWeltarenAuxCount's order */
        uint32_t begin = u32_at(head + 64 + area * 8), len = u32_at(head + 68 + area * 8);
        if (fseek(f, begin, SEEK_SET) != 0) continue;
        for (uint32_t n = len / l.size; n > 0 && fread(p, 1, l.size, f) == l.size; n--) seen[p[1]] = 1;
    }
    for (int id = 1; id < 256; id++) auxIndex[id] = seen[id] ? nAux++ : -1;
    for (int area = 0; area < 2; area++) {
        uint32_t begin = u32_at(head + 64 + area * 8), len = u32_at(head + 68 + area * 8);
        if (fseek(f, begin, SEEK_SET) != 0) continue;
        for (uint32_t n = 0; n < len / l.size && fread(p, 1, l.size, f) == l.size; n++) {
            uint32_t seq = u32_at(p + 2);
            uint16_t step = p[10] | (p[11] << 8);
            if (p[0] != 0x55 || seq == 0 || p[12] == 0 || step == 0) continue;
            uint32_t pos = begin + n * l.size;
            if (p[1] != 0) {
                if (pAuxPos && seq <= dwDataCount) pAuxPos[auxIndex[p[1]] * dwDataCount + seq - 1] = pos;
                continue;
            }
            if (pMainPos && seq <= dwDataCount) pMainPos[seq - 1] = pos;
            Rec r = weltaren_rec(p, &l, seq, step);
            if (l.epoch) {
                time_t t = (time_t)u64_at(p + l.atime);
                struct tm tm;
                localtime_r(&t, &tm);
                r.year = tm.tm_year + 1900; r.month = tm.tm_mon + 1; r.day = tm.tm_mday; r.hour = tm.tm_hour; r.min = tm.tm_min; r.sec = tm.tm_sec;
            } else {
                const unsigned char *a = p + l.atime;
                r.year = a[0] | (a[1] << 8); r.month = a[2]; r.day = a[3]; r.hour = a[4]; r.min = a[5]; r.sec = a[6];
            }
            steps_add(st, &r);
        }
    }
    steps_close(st);
    free(p);
    fclose(f);
    return st->n;
}

int GetWeltarenStepCount(const uint16_t *pWeltarenPath, void *pCustomDf)
{
    (void)pCustomDf;
    Steps st = { NULL, 0, 0 };
    int n = scan_weltaren(pWeltarenPath, &st, NULL, NULL, 0);
    return n < 0 ? 0 : n;
}

int GetWeltarenDataInfo(const uint16_t *pWeltarenPath, StepInfo *pStepBuf, uint32_t *nStepCount, uint32_t *pMainPosBuf, uint32_t *pAuxPosBuf,
    uint32_t dwDataCount, uint32_t dwAuxCount, uint32_t *pLogSeq, uint32_t *dwLogCount, void *pCustomDf)
{
    (void)pLogSeq; (void)pCustomDf;
    Steps st = { pStepBuf, *nStepCount, 0 };
    *dwLogCount = 0;
    int n = scan_weltaren(pWeltarenPath, &st, pMainPosBuf, dwAuxCount ? pAuxPosBuf : NULL, dwDataCount);
    if (n < 0) { *nStepCount = 0; return 1; }
    if ((uint32_t)n < *nStepCount) *nStepCount = n;
    return 0;
}

/*
 * The detail-curve reads: one column of doubles per requested data type (Curve.AxisType as the
 * program numbers it: 1 SeqID, 2 cycle, 3 step ID, 4 step type, 5 step time, 6 total time,
 * 7 current, 8 volt, 9 capacity, 10/11 charge/discharge capacity, 12 energy, 13/14 charge/discharge
 * energy, 16 power), column k at pDataBuf[k * count in], the rows the records read in order.
 * Values are the base values the program's own record readers give (NdcData5/WeltarenFile):
 * volt as stored, current, capacity and energy divided by the range's scale, capacity/energy of
 * a step that is neither charge nor discharge charge minus discharge, power current * volt /
 * 10000 (mW), times as stored. Types the records hold no value for here give 0.
 */
static double curve_value(uint32_t type, const Rec *r, double totalTime)
{
    switch (type) {
    case 1: return r->seq;
    case 2: return r->cycle;
    case 3: return r->step;
    case 4: return r->type;
    case 5: return (double)r->time;
    case 6: return totalTime;
    case 7: return r->curr;
    case 8: return r->volt;
    case 9: return is_charge(r->type) ? r->ccap : is_discharge(r->type) ? r->dcap : r->ccap - r->dcap;
    case 10: return r->ccap;
    case 11: return r->dcap;
    case 12: return is_charge(r->type) ? r->ceng : is_discharge(r->type) ? r->deng : r->ceng - r->deng;
    case 13: return r->ceng;
    case 14: return r->deng;
    case 16: return r->curr * r->volt / 10000.0;
    default: return 0;
    }
}

/*
 * GetDetailData(main path, uint types[], type count, double columns out, first SeqID, count
 * in/out, time base in/out): the curve columns of an .ndc main file whose records carry them
 * (V5/V7, as GetStepList reads them; SeqID is the record's place in the file, as there), from
 * nFirstSeqID on, at most *nDataCount rows; *nDataCount becomes the rows read. The records keep
 * their own total time (ms), which column 6 gives; *dFirstTime becomes the last row's total time.
 * 0 on success; 1 for other versions, log files and files that cannot be read.
 */
int GetDetailData(const uint16_t *pNdcPath, const uint32_t *pDataType, uint32_t nDataTypeCount, double *pDataBuf, uint32_t nFirstSeqID, uint32_t *nDataCount, double *dFirstTime)
{
    uint32_t capacity = *nDataCount;
    *nDataCount = 0;
    if (!pNdcPath) return 1;
    char *path = path_from_utf16(pNdcPath);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return 1;
    unsigned char head[4];
    unsigned version = 0, flag = 0;
    if (fread(head, 1, 4, f) == 4) { flag = head[0] | (head[1] << 8); version = head[2] | (head[3] << 8); }
    if (flag != 1 || (version != 5 && version != 7) || fseek(f, HEAD_SIZE, SEEK_SET) != 0) { fclose(f); return 1; }

    unsigned char block[BLOCK_SIZE];
    uint32_t n = 0;
    for (uint32_t b = 0; n < capacity && fread(block, 1, BLOCK_SIZE, f) == BLOCK_SIZE; b++) {
        for (unsigned k = 0; k < V5_PER_BLOCK && n < capacity; k++) {
            uint32_t seq = b * V5_PER_BLOCK + k + 1;
            if (!(block[MAP_OFFSET + k / 8] & (1 << (k % 8))) || seq < nFirstSeqID)
                continue;
            const unsigned char *p = block + DATA_OFFSET + k * V5_SIZE;
            Rec r = { seq, u32_at(p + 5), p[9], p[10], p[11], u64_at(p + 16), (float)(int32_t)u32_at(p + 24), (int32_t)u32_at(p + 75) };
            double scale = r.range ? curr_scale(r.range) : 1;  /* as scan_steps */
            r.curr = (int32_t)u32_at(p + 28) / scale;
            r.ccap = (int64_t)u64_at(p + 36) / scale; r.dcap = (int64_t)u64_at(p + 44) / scale;
            r.ceng = (int64_t)u64_at(p + 52) / scale; r.deng = (int64_t)u64_at(p + 60) / scale;
            double total = (double)u64_at(p + 79);
            for (uint32_t t = 0; t < nDataTypeCount; t++)
                pDataBuf[t * capacity + n] = curve_value(pDataType[t], &r, total);
            *dFirstTime = total;
            n++;
        }
    }
    fclose(f);
    *nDataCount = n;
    return 0;
}

/*
 * GetWeltarenData(file path, CurveData[] requests, request count, double columns out, first
 * SeqID, count in/out, total time before the first record's step, custom table): the curve
 * columns of a .weltaren of versions 25-29 (records as GetWeltarenDataInfo reads them). Each
 * request is a packed CurveData (data type, aux ID, type ID, start and end position: 14 bytes);
 * requests of the main channel (aux ID 0) are filled from the valid main records with SeqID from
 * nFirstSeqID on, at most *nDataCount rows. These records keep no total time: column 6 is
 * nLastStepTotalTime plus the times of the steps read before (a step as GetStepList splits them)
 * plus the record's step time. Requests of an aux channel (the aux ID the records name; data
 * type AuxDataType U = 1 or T = 2, the aux record's volt or temperature as stored, as WeltarenFile
 * reads an aux record) take the aux record of the same SeqID as the row (either area, as
 * GetWeltarenAuxCount reads them); rows without one, other aux types and the log (255) give 0.
 * 0 on success; 1 for the 9-series, older versions and files that cannot be read.
 */
#pragma pack(push, 1)
typedef struct { uint32_t nDataType; uint8_t btAuxID, btTypeID; uint32_t dwStartPos, dwEndPos; } CurveData;
#pragma pack(pop)

int GetWeltarenData(const uint16_t *pWeltarenPath, const CurveData *pDataType, uint32_t dwDataTypeCount, double *pDataBuf, uint32_t nFirstSeqID, uint32_t *nDataCount, uint64_t nLastStepTotalTime, void *pCustomDf)
{
    (void)pCustomDf;
    uint32_t capacity = *nDataCount;
    *nDataCount = 0;
    if (!pWeltarenPath) return 1;
    char *path = path_from_utf16(pWeltarenPath);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return 1;
    unsigned char head[80];
    WeltarenLayout l;
    if (fread(head, 1, sizeof(head), f) != sizeof(head) || !weltaren_layout(head[14] | (head[15] << 8), &l)) { fclose(f); return 1; }
    uint32_t begin = u32_at(head + 64), len = u32_at(head + 68);
    if (fseek(f, begin, SEEK_SET) != 0) { fclose(f); return 1; }
    unsigned char *p = malloc(l.size);
    Rec last = { 0 };
    uint64_t before = nLastStepTotalTime, stepTime = 0;
    uint32_t n = 0, rowCap = 0;
    int32_t *rowOf = NULL;  /* row of SeqID nFirstSeqID + k, -1 for none */
    for (uint32_t i = 0; i < len / l.size && n < capacity && fread(p, 1, l.size, f) == l.size; i++) {
        uint32_t seq = u32_at(p + 2);
        uint16_t step = p[10] | (p[11] << 8);
        if (p[0] != 0x55 || p[1] != 0 || seq == 0 || p[12] == 0 || step == 0 || seq < nFirstSeqID) continue;
        Rec r = weltaren_rec(p, &l, seq, step);
        if (n > 0 && (last.cycle != r.cycle || last.step != r.step || last.type != r.type || (is_like_sim(r.type) && last.chg != r.chg)))
            before += stepTime;  /* a new step: the one before it ran stepTime */
        stepTime = r.time;
        last = r;
        for (uint32_t t = 0; t < dwDataTypeCount; t++)
            pDataBuf[t * capacity + n] = pDataType[t].btAuxID ? 0 : curve_value(pDataType[t].nDataType, &r, (double)(before + r.time));
        if (seq - nFirstSeqID >= rowCap) {
            uint32_t grown = (seq - nFirstSeqID + 1) * 2;
            rowOf = realloc(rowOf, grown * sizeof(int32_t));
            for (uint32_t k = rowCap; k < grown; k++) rowOf[k] = -1;
            rowCap = grown;
        }
        rowOf[seq - nFirstSeqID] = (int32_t)n;
        n++;
    }
    for (int area = 0; area < 2; area++) {  /* the aux records, by the row of their SeqID */
        uint32_t b = u32_at(head + 64 + area * 8), ln = u32_at(head + 68 + area * 8);
        if (fseek(f, b, SEEK_SET) != 0) continue;
        for (uint32_t i = 0; i < ln / l.size && fread(p, 1, l.size, f) == l.size; i++) {
            uint32_t seq = u32_at(p + 2);
            if (p[0] != 0x55 || p[1] == 0 || seq < nFirstSeqID || seq - nFirstSeqID >= rowCap || rowOf[seq - nFirstSeqID] < 0) continue;
            for (uint32_t t = 0; t < dwDataTypeCount; t++) {
                if (pDataType[t].btAuxID != p[1]) continue;
                if (pDataType[t].nDataType == 1) pDataBuf[t * capacity + rowOf[seq - nFirstSeqID]] = (int32_t)u32_at(p + l.volt);
                else if (pDataType[t].nDataType == 2) pDataBuf[t * capacity + rowOf[seq - nFirstSeqID]] = (int16_t)u32_at(p + l.temp);
            }
        }
    }
    free(rowOf);
    free(p);
    fclose(f);
    *nDataCount = n;
    return 0;
}
