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
