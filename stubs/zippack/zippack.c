/*
 * Stands in for zippack.dll, whose pack format is in no file; hands on to zlib's uncompress. Mono maps
 * "zippack.dll" to this library through the <dllmap> in Common.dll.config.
 *
 * UnCompressAndWriteFile(packed bytes, packed length, out buffer, out buffer size in / unpacked length out):
 * the call of DownloadGuidFileClient.DecodeDataBuf, the shape of zlib's uncompress(dest, &destLen, source,
 * sourceLen); nonzero on success.
 */
#include <zlib.h>

int UnCompressAndWriteFile(const unsigned char *pCompressBuffer, unsigned int nOriginalFileSize,
                           unsigned char *pUnCompressBuffer, unsigned int *nUnCompressBufferSize)
{
    uLongf len = *nUnCompressBufferSize;
    int rc = uncompress(pUnCompressBuffer, &len, pCompressBuffer, nOriginalFileSize);
    *nUnCompressBufferSize = (unsigned int)len;
    return rc == Z_OK;
}
