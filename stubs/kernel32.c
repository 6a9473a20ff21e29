/* A stand-in for Windows' kernel32 debug output: writes the UTF-16 string it is given to stderr as UTF-8. */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

void OutputDebugString(const uint16_t *text)
{
    size_t length = 0;
    while (text[length])
        length++;
    size_t inLeft = length * 2, outLeft = length * 3;
    char *in = (char *)text, *buffer = malloc(outLeft + 1), *out = buffer;
    iconv_t converter = iconv_open("UTF-8", "UTF-16LE");
    iconv(converter, &in, &inLeft, &out, &outLeft);
    iconv_close(converter);
    fwrite(buffer, 1, out - buffer, stderr);
    free(buffer);
}
