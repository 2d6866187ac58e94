/*
 * Stand-in for the CAN adapter library (a device): the VCI_* functions the program calls, with a simulated
 * bootloader on the bus instead of a real adapter. Frames sent to ID 0x7A5 are reassembled (a handshake in one
 * frame "07 + 7 bytes"; a record in a first frame "1N NN + 6 bytes" and frames "22, 23, ... + 7 bytes"), each
 * payload's CRC16 is checked, data records go to the simulated flash (0x08000000, 1 MB; extended linear address
 * records move the base) and the bootloader replies "04 cmd status CRC CRC": 81 01 handshake, 82 02 record,
 * 82 03 end-of-file record, 82 FF bad CRC or address outside the flash. With CONTROLCAN_FLASH set, the flash
 * written is saved there on the end-of-file record, one "address byte" line (hex) per byte.
 * Build: gcc -shared -fPIC -o libControlCAN.so ControlCAN.c -lpthread
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef struct {
    uint32_t ID;
    uint32_t TimeStamp;
    uint8_t TimeFlag, SendType, RemoteFlag, ExternFlag, DataLen;
    uint8_t Data[8];
    uint8_t Reserved[3];
} VCI_CAN_OBJ;

typedef struct {
    uint32_t AccCode, AccMask, Reserved;
    uint8_t Filter, Timing0, Timing1, Mode;
} VCI_INIT_CONFIG;

#define FLASH_BASE 0x08000000u
#define FLASH_SIZE 0x100000u
#define QUEUE 64

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int opened, started;
static uint8_t flash[FLASH_SIZE], written[FLASH_SIZE];
static uint32_t base;
static uint8_t record[1024];
static int record_len, record_got, next_seq;
static VCI_CAN_OBJ replies[QUEUE];
static int reply_head, reply_count;

static void crc16(const uint8_t *data, int n, uint8_t *first, uint8_t *second)
{
    uint16_t crc = 0xFFFF;
    for (int i = 0; i < n; i++) {
        crc ^= data[i];
        for (int b = 0; b < 8; b++)
            crc = (crc & 1) ? (crc >> 1) ^ 0xA001 : crc >> 1;
    }
    *first = crc & 0xFF;
    *second = crc >> 8;
}

static void reply(uint8_t cmd, uint8_t status)
{
    VCI_CAN_OBJ *obj;
    if (reply_count == QUEUE)
        return;
    obj = &replies[(reply_head + reply_count++) % QUEUE];
    memset(obj, 0, sizeof *obj);
    obj->ID = 0x7A5;
    obj->DataLen = 5;
    obj->Data[0] = 4;
    obj->Data[1] = cmd;
    obj->Data[2] = status;
    crc16(obj->Data + 1, 2, &obj->Data[3], &obj->Data[4]);
}

static void save_flash(void)
{
    const char *path = getenv("CONTROLCAN_FLASH");
    FILE *f;
    if (!path || !(f = fopen(path, "w")))
        return;
    for (uint32_t i = 0; i < FLASH_SIZE; i++)
        if (written[i])
            fprintf(f, "%08X %02X\n", FLASH_BASE + i, flash[i]);
    fclose(f);
}

/* One payload: "01 01 22 33 44" (handshake) or "02 LL AH AL TT data", each followed by its CRC16. */
static void handle(const uint8_t *p, int n)
{
    uint8_t c1, c2;
    if (n < 3)
        return;
    crc16(p, n - 2, &c1, &c2);
    if (p[0] == 0x01) {
        reply(0x81, (n == 7 && c1 == p[n - 2] && c2 == p[n - 1] && !memcmp(p + 1, "\x01\x22\x33\x44", 4)) ? 0x01 : 0xFF);
        return;
    }
    if (p[0] != 0x02 || n < 7 || n != 7 + p[1] || c1 != p[n - 2] || c2 != p[n - 1]) {
        reply(0x82, 0xFF);
        return;
    }
    uint8_t len = p[1], type = p[4];
    const uint8_t *data = p + 5;
    if (type == 0x01) {
        reply(0x82, 0x03);
        save_flash();
        return;
    }
    if (type == 0x04 && len == 2)
        base = (uint32_t)(data[0] << 8 | data[1]) << 16;
    if (type == 0x00) {
        uint32_t addr = base | (uint32_t)(p[2] << 8 | p[3]);
        if (addr < FLASH_BASE || addr + len > FLASH_BASE + FLASH_SIZE) {
            reply(0x82, 0xFF);
            return;
        }
        memcpy(flash + addr - FLASH_BASE, data, len);
        memset(written + addr - FLASH_BASE, 1, len);
    }
    reply(0x82, 0x02);
}

static void frame(const uint8_t *d, int n)
{
    if (n == 8 && d[0] == 0x07) {
        handle(d + 1, 7);
        record_len = 0;
    } else if (n == 8 && (d[0] & 0xF0) == 0x10) {
        record_len = (d[0] & 0x0F) << 8 | d[1];
        if (record_len > (int)sizeof record)
            record_len = 0;
        memcpy(record, d + 2, 6);
        record_got = 6;
        next_seq = 0x22;
    } else if (n == 8 && record_len && d[0] == next_seq) {
        memcpy(record + record_got, d + 1, record_len - record_got < 7 ? record_len - record_got : 7);
        record_got += 7;
        next_seq++;
    } else {
        return;
    }
    if (record_len && record_got >= record_len) {
        handle(record, record_len);
        record_len = 0;
    }
}

uint32_t VCI_OpenDevice(uint32_t type, uint32_t index, uint32_t reserved)
{
    pthread_mutex_lock(&lock);
    opened = 1;
    started = 0;
    reply_count = 0;
    record_len = 0;
    base = 0;
    memset(written, 0, sizeof written);
    pthread_mutex_unlock(&lock);
    return 1;
}

uint32_t VCI_CloseDevice(uint32_t type, uint32_t index)
{
    pthread_mutex_lock(&lock);
    opened = started = 0;
    pthread_mutex_unlock(&lock);
    return 1;
}

uint32_t VCI_InitCAN(uint32_t type, uint32_t index, uint32_t can, VCI_INIT_CONFIG *config)
{
    return opened ? 1 : 0;
}

uint32_t VCI_StartCAN(uint32_t type, uint32_t index, uint32_t can)
{
    pthread_mutex_lock(&lock);
    started = opened;
    pthread_mutex_unlock(&lock);
    return started ? 1 : 0;
}

uint32_t VCI_Transmit(uint32_t type, uint32_t index, uint32_t can, VCI_CAN_OBJ *send, uint32_t len)
{
    uint32_t i;
    pthread_mutex_lock(&lock);
    for (i = 0; started && i < len; i++)
        if (send[i].ID == 0x7A5)
            frame(send[i].Data, send[i].DataLen);
    pthread_mutex_unlock(&lock);
    return started ? len : 0;
}

uint32_t VCI_Receive(uint32_t type, uint32_t index, uint32_t can, VCI_CAN_OBJ *receive, uint32_t len, int32_t wait)
{
    uint32_t got = 0;
    for (int waited = 0;; waited += 5) {
        pthread_mutex_lock(&lock);
        while (started && got < len && reply_count) {
            receive[got++] = replies[reply_head];
            reply_head = (reply_head + 1) % QUEUE;
            reply_count--;
        }
        pthread_mutex_unlock(&lock);
        if (got || waited >= wait)
            return got;
        usleep(5000);
    }
}
