/* Stand-in for winmm.dll, the Windows sound library, which no machine here has.
   The wave-out volume that the device would hold: full at first, set by waveOutSetVolume,
   read back by waveOutGetVolume. */
#include <stdint.h>

static uint32_t volume = 0xFFFFFFFF;

int waveOutGetVolume(intptr_t hwo, uint32_t *dwVolume)
{
    *dwVolume = volume;
    return 0;
}

int waveOutSetVolume(intptr_t hwo, uint32_t dwVolume)
{
    volume = dwVolume;
    return 0;
}
