/*
 * Stand-in for the GrandDog key hardware and its driver (RCGrandDogW32.dll and GrandDogSetup.dll).
 * The build compiles this one file into libRCGrandDogW32.so and libGrandDogSetup.so, the names
 * under which Mono finds the two libraries. No key is attached and no driver is installed: every
 * key call fails, and nothing makes a key appear.
 */
#include <stdint.h>

#define E_RC_NO_DOG 0xA0000001u /* no key found */

uint32_t rc_OpenDog(uint32_t ulFlag, const char *pszProductName, uint32_t *pDogHandle) { return E_RC_NO_DOG; }
uint32_t rc_GetDogInfo(uint32_t dogHandle, uint8_t *pHardwareInfo, uint32_t *pulLen) { return E_RC_NO_DOG; }
uint32_t rc_CloseDog(uint32_t dogHandle) { return E_RC_NO_DOG; }
uint32_t rc_GetProductCurrentNo(uint32_t dogHandle, uint32_t *pulProductCurrentNo) { return E_RC_NO_DOG; }
uint32_t rc_CheckDog(uint32_t dogHandle) { return E_RC_NO_DOG; }

/* Driver status 0: no key driver on this computer, for the USB and the parallel port alike. */
int64_t CheckVersion(int32_t bShowMessageBox, int32_t *piUsbVerStatus, int32_t *piParVerStatus)
{
    *piUsbVerStatus = 0;
    *piParVerStatus = 0;
    return 0;
}

/* No driver can be installed here: the result is a failure code. */
int64_t Install(int32_t flag) { return -1; }
