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
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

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

/* Unit.GetCurrScale(range, BTS); 1 where NdcData5.Seek keeps the stored value (range 0) */
static double curr_scale(int32_t range)
{
    if (range == 0) return 1;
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
    int n = 0;
    StepInfo s;
    uint64_t lastTime = 0, totalBefore = 0;
    for (uint32_t b = 0; fread(block, 1, BLOCK_SIZE, f) == BLOCK_SIZE; b++) {
        for (unsigned k = 0; k < V5_PER_BLOCK; k++) {
            uint32_t seq = b * V5_PER_BLOCK + k + 1;
            if (!(block[MAP_OFFSET + k / 8] & (1 << (k % 8))) || seq < dwFirstSeqID || (dwLastSeqID && seq > dwLastSeqID))
                continue;
            const unsigned char *r = block + DATA_OFFSET + k * V5_SIZE;
            uint32_t cycle = u32_at(r + 5);
            uint8_t step = r[9], type = r[10], chg = r[11];
            uint64_t time = u64_at(r + 16);
            float volt = (float)(int32_t)u32_at(r + 24);
            int32_t range = (int32_t)u32_at(r + 75);
            double scale = curr_scale(range);
            double curr = (int32_t)u32_at(r + 28) / scale;
            if (n == 0 || s.nCycleID != cycle || s.nStepID != step || s.btStepType != type || (is_like_sim(type) && s.nStepChgCount != chg)) {
                if (n > 0) {
                    if (pStep && (uint32_t)n <= capacity) pStep[n - 1] = s;
                    totalBefore += bts_u64(s.TestTime);
                }
                memset(&s, 0, sizeof(s));
                s.nStepID = step; s.nCycleID = cycle; s.btStepType = type; s.nStepChgCount = chg;
                s.nStartSeqID = seq; s.FirstTime = bts_time(time);
                s.dStartVolt = s.dMaxVolt = s.dMinVolt = volt;
                s.nStartCurrRange = range; s.dStartCurr = curr;
                s.LastStepTotalTime = bts_time(totalBefore);
                s.wStartYear = r[68] | (r[69] << 8); s.btStartMonth = r[70]; s.btStartDay = r[71];
                s.btStartHour = r[72]; s.btStartMin = r[73]; s.btStartSec = r[74];
                lastTime = 0;
                n++;
            }
            s.nEndSeqID = seq; s.TestTime = bts_time(time);
            s.dEndVolt = volt; s.nEndCurrRange = range; s.dEndCurr = curr;
            s.dCCap = (int64_t)u64_at(r + 36) / scale; s.dDCap = (int64_t)u64_at(r + 44) / scale;
            s.dCEng = (int64_t)u64_at(r + 52) / scale; s.dDEng = (int64_t)u64_at(r + 60) / scale;
            s.bHaveCap |= s.dCCap != 0 || s.dDCap != 0;
            s.dTotalVolt += volt; s.nDataCount++;
            s.wYear = r[68] | (r[69] << 8); s.btMonth = r[70]; s.btDay = r[71];
            s.btHour = r[72]; s.btMin = r[73]; s.btSec = r[74];
            if (volt > s.dMaxVolt) s.dMaxVolt = volt;
            if (volt < s.dMinVolt) s.dMinVolt = volt;
            /* charge time: the whole step of a charge type; by the current's sign for the rest */
            uint64_t dt = time > lastTime ? time - lastTime : 0;
            lastTime = time;
            if (is_charge(type) || (!is_discharge(type) && curr > 0)) s.nChgTime = bts_time(bts_u64(s.nChgTime) + dt);
            else if (is_discharge(type) || curr < 0) s.nDChgTime = bts_time(bts_u64(s.nDChgTime) + dt);
            double pow = curr * volt / 10000.0;
            if (curr > 0) {
                if (s.dMaxChgCurr == 0 || curr > s.dMaxChgCurr) s.dMaxChgCurr = curr;
                if (s.dMinChgCurr == 0 || curr < s.dMinChgCurr) s.dMinChgCurr = curr;
                if (s.dMaxChgPow == 0 || pow > s.dMaxChgPow) s.dMaxChgPow = pow;
                if (s.dMinChgPow == 0 || pow < s.dMinChgPow) s.dMinChgPow = pow;
            } else if (curr < 0) {
                if (s.dMaxDChgCurr == 0 || curr < s.dMaxDChgCurr) s.dMaxDChgCurr = curr;
                if (s.dMinDChgCurr == 0 || curr > s.dMinDChgCurr) s.dMinDChgCurr = curr;
                if (s.dMaxDChgPow == 0 || pow < s.dMaxDChgPow) s.dMaxDChgPow = pow;
                if (s.dMinDChgPow == 0 || pow > s.dMinDChgPow) s.dMinDChgPow = pow;
            }
        }
    }
    if (n > 0 && pStep && (uint32_t)n <= capacity) pStep[n - 1] = s;
    fclose(f);
    return n;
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
