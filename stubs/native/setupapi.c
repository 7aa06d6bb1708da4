/* Stand-in for setupapi.dll off Windows (built as libsetupapi.so, next to the program): the four
   calls of USBDeviceInfo.GetDeviceProperty. A device information set holds the board whose PNP
   device ID is the enumerator, found in the device list file named by PICOGW_DEVICES (one board a
   line: port;PNP device ID;description;bus-reported name), and the only property it answers is
   the bus-reported device description. */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NOT_FOUND 1168
#define ERROR_NO_MORE_ITEMS 259
#define DEVPROP_TYPE_STRING 0x12

typedef struct
{
    uint32_t data1;
    uint16_t data2, data3;
    uint8_t data4[8];
    uint32_t pid;
} DEVPROPKEY;

/* DEVPKEY_Device_BusReportedDeviceDesc: {540B947E-8B40-45BC-A8A2-6A0B894CBDA2}, 4 */
static const DEVPROPKEY BusReportedDeviceDesc = { 0x540B947E, 0x8B40, 0x45BC, { 0xA8, 0xA2, 0x6A, 0x0B, 0x89, 0x4C, 0xBD, 0xA2 }, 4 };

typedef struct
{
    int found;
    char name[256];
} DeviceInfoSet;

void *SetupDiGetClassDevs(void *classGuid, const uint16_t *enumerator, void *hwndParent, unsigned flags)
{
    DeviceInfoSet *set = calloc(1, sizeof *set);
    char id[512], line[1024];
    size_t n = 0;
    while (enumerator && enumerator[n] && n < sizeof id - 1)
    {
        id[n] = (char)enumerator[n];
        n++;
    }
    id[n] = 0;

    const char *path = getenv("PICOGW_DEVICES");
    FILE *list = path ? fopen(path, "r") : NULL;
    while (list && !set->found && fgets(line, sizeof line, list))
    {
        char *fields[4];
        int count = 0;
        line[strcspn(line, "\r\n")] = 0;
        if (line[0] == '#')
            continue;
        for (char *field = strtok(line, ";"); field && count < 4; field = strtok(NULL, ";"))
            fields[count++] = field;
        if (count == 4 && strcmp(fields[1], id) == 0)
        {
            snprintf(set->name, sizeof set->name, "%s", fields[3]);
            set->found = 1;
        }
    }
    if (list)
        fclose(list);
    return set;
}

int SetupDiEnumDeviceInfo(void *deviceInfoSet, unsigned memberIndex, void *deviceInfoData)
{
    DeviceInfoSet *set = deviceInfoSet;
    if (set->found && memberIndex == 0)
        return 1;
    errno = ERROR_NO_MORE_ITEMS;
    return 0;
}

int SetupDiGetDevicePropertyW(void *deviceInfoSet, void *deviceInfoData, const DEVPROPKEY *propertyKey, int *propertyType,
                              uint8_t *propertyBuffer, int propertyBufferSize, int *requiredSize, int flags)
{
    DeviceInfoSet *set = deviceInfoSet;
    if (memcmp(propertyKey, &BusReportedDeviceDesc, sizeof BusReportedDeviceDesc) != 0)
    {
        *requiredSize = 0;
        errno = ERROR_NOT_FOUND;
        return 0;
    }
    size_t length = strlen(set->name);
    *propertyType = DEVPROP_TYPE_STRING;
    *requiredSize = (int)((length + 1) * 2);
    if (!propertyBuffer || propertyBufferSize < *requiredSize)
    {
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    /* UTF-16LE, with its terminating zero */
    for (size_t i = 0; i <= length; i++)
    {
        propertyBuffer[2 * i] = (uint8_t)set->name[i];
        propertyBuffer[2 * i + 1] = 0;
    }
    return 1;
}

int SetupDiDestroyDeviceInfoList(void *deviceInfoSet)
{
    free(deviceInfoSet);
    return 1;
}
