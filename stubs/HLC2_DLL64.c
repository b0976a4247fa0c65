/*
 * Stand-in for the controller's driver HLC2_DLL64.dll, so that the library runs here: the two-head
 * laser displacement controller is a device and its driver a Windows DLL, and neither is on these
 * machines. Built by gcc into libHLC2_DLL64.dll.so (stubs/HLC2_DLL64.targets), which .NET on Linux
 * loads for "HLC2_DLL64.dll". It is not the driver and talks to no device.
 *
 * What it simulates:
 * - two connected controllers, serial numbers "SIM00001" and "SIM00002", each with its own state;
 * - handles that work from HLC2_Open / HLC2_OpenByIndex until HLC2_Close; any other handle gets
 *   HLC2_INVALID_HANDLE, an unknown serial or index HLC2_DEVICE_NOT_FOUND, and HLC2_GetLastError
 *   reports the code of the last call that failed.
 *
 * Types follow the wrapper's declarations: its uint is uint32_t, its byte uint8_t, and its structs
 * are packed to one byte. The bccFlg argument of the calls is accepted and not used.
 */
#include <stdint.h>
#include <string.h>

#define HLC2_OK 0
#define HLC2_INVALID_HANDLE 1
#define HLC2_DEVICE_NOT_FOUND 2
#define HLC2_INVALID_PARAMETER 5

#define CONTROLLERS 2

struct controller {
	const char *serial;
	int opened;
};

static struct controller controllers[CONTROLLERS] = { { "SIM00001" }, { "SIM00002" } };
static uint32_t last_error = HLC2_OK;

static uint32_t fail(uint32_t code)
{
	last_error = code;
	return code;
}

/* The controller behind a handle that an open call returned and no close has ended, else NULL. */
static struct controller *find(void *handle)
{
	for (int i = 0; i < CONTROLLERS; i++)
		if (handle == &controllers[i] && controllers[i].opened)
			return &controllers[i];
	return NULL;
}

uint32_t HLC2_GetCount(uint32_t *count)
{
	*count = CONTROLLERS;
	return HLC2_OK;
}

uint32_t HLC2_GetSerialNumber(uint32_t index, char *serialNumberBuffer)
{
	if (index >= CONTROLLERS)
		return fail(HLC2_DEVICE_NOT_FOUND);
	strcpy(serialNumberBuffer, controllers[index].serial);
	return HLC2_OK;
}

uint32_t HLC2_OpenByIndex(uint32_t index, void **handle)
{
	if (index >= CONTROLLERS)
		return fail(HLC2_DEVICE_NOT_FOUND);
	controllers[index].opened = 1;
	*handle = &controllers[index];
	return HLC2_OK;
}

uint32_t HLC2_Open(void **handle, const char *serialNumber)
{
	for (uint32_t i = 0; i < CONTROLLERS; i++)
		if (serialNumber && strcmp(serialNumber, controllers[i].serial) == 0)
			return HLC2_OpenByIndex(i, handle);
	return fail(HLC2_DEVICE_NOT_FOUND);
}

uint32_t HLC2_Init(void *handle)
{
	struct controller *c = find(handle);
	if (!c)
		return fail(HLC2_INVALID_HANDLE);
	return HLC2_OK;
}

uint32_t HLC2_Close(void *handle)
{
	struct controller *c = find(handle);
	if (!c)
		return fail(HLC2_INVALID_HANDLE);
	c->opened = 0;
	return HLC2_OK;
}

uint32_t HLC2_GetLastError(uint32_t *dwResponseCode)
{
	*dwResponseCode = last_error;
	return HLC2_OK;
}
