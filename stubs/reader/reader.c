/*
 * Stand-in for the card readers' DLLs: mwic_32.dll of the Mingwah reader and ICReader.dll of the
 * other make. The readers are devices that can't be had here, so this is one reader holding one card,
 * and both makes' functions act on that same card (the Makefile links both library names to this one
 * file). The card's kind comes from the environment variable ICCARD_TYPE when a port is opened:
 * 4442 (where it is not set), 24c02, 24c04, 24c08 or 24c64; a new blank card of that kind is put in when
 * the kind changes, and the card keeps what is written while the program runs.
 */
#include <stdlib.h>
#include <string.h>

#define PORTS 9

static const struct { const char *name; int size; short type; } kinds[] = {
    { "4442", 256, 0x10 }, { "24c02", 256, 0x02 }, { "24c04", 512, 0x04 },
    { "24c08", 1024, 0x08 }, { "24c64", 8192, 0x40 }
};

static int opened[PORTS];          /* a handle is its port + 1 */
static int kind = -1;              /* the card in the reader: an index into kinds */
static unsigned char mem[8192];
static unsigned char psc[3];       /* a 4442's programmable security code */
static int tries;                  /* PSC tries left before the 4442 locks */
static int verified;               /* the right PSC was presented since the port was opened */

static void insert_card(void)
{
    const char *env = getenv("ICCARD_TYPE");
    int k = 0, i;
    for (i = 0; env && i < 5; i++)
        if (strcmp(env, kinds[i].name) == 0)
            k = i;
    if (k == kind)
        return;
    kind = k;
    memset(mem, 0xff, sizeof mem);
    memset(psc, 0xff, sizeof psc);
    tries = 3;
}

static int valid(int icdev)
{
    return icdev >= 1 && icdev <= PORTS && opened[icdev - 1];
}

static int open_port(short port)
{
    if (port < 0 || port >= PORTS || opened[port])
        return -1;
    insert_card();
    opened[port] = 1;
    verified = 0;
    return port + 1;
}

static short close_port(int icdev)
{
    if (!valid(icdev))
        return -1;
    opened[icdev - 1] = 0;
    verified = 0;
    return 0;
}

static short check(int icdev, int k)
{
    if (!valid(icdev))
        return -1;
    return kind == k ? 0 : 1;
}

/* k is the kind the call is made for, or -1 where the call serves any kind */
static short card_io(int icdev, int k, short offset, short len, unsigned char *data, int write)
{
    if (!valid(icdev) || (k >= 0 && kind != k))
        return -1;
    if (offset < 0 || len < 0 || offset + len > kinds[kind].size)
        return -1;
    if (write && kind == 0 && !verified)
        return -1;
    if (write)
        memcpy(mem + offset, data, len);
    else
        memcpy(data, mem + offset, len);
    return 0;
}

static short present_psc(int icdev, short len, const unsigned char *key)
{
    if (!valid(icdev) || kind != 0 || len != 3 || tries == 0)
        return -1;
    if (memcmp(key, psc, 3) == 0) {
        tries = 3;
        verified = 1;
        return 0;
    }
    tries--;
    verified = 0;
    return -1;
}

/* the Mingwah reader */
int ic_init(short port, int baud) { (void)baud; return open_port(port); }
short ic_exit(int icdev) { return close_port(icdev); }
short get_status(int icdev, unsigned char *status) { (void)status; return valid(icdev) ? 0 : -1; }

short srd_ver(int icdev, short len, unsigned char *ver)
{
    static const char text[] = "STAND-IN READER V1";
    if (!valid(icdev) || len < 0)
        return -1;
    memcpy(ver, text, (size_t)len < sizeof text - 1 ? (size_t)len : sizeof text - 1);
    return 0;
}

short chk_4442(int icdev) { return check(icdev, 0); }
short csc_4442(int icdev, short len, unsigned char *key) { return present_psc(icdev, len, key); }
short swr_4442(int icdev, short offset, short len, unsigned char *data) { return card_io(icdev, 0, offset, len, data, 1); }
short srd_4442(int icdev, short offset, short len, unsigned char *data) { return card_io(icdev, 0, offset, len, data, 0); }

#define AT24(name, k) \
    short chk_##name(int icdev) { return check(icdev, k); } \
    short swr_##name(int icdev, short offset, short len, unsigned char *data) { return card_io(icdev, k, offset, len, data, 1); } \
    short srd_##name(int icdev, short offset, short len, unsigned char *data) { return card_io(icdev, k, offset, len, data, 0); }
AT24(24c02, 1)
AT24(24c04, 2)
AT24(24c08, 3)
AT24(24c64, 4)

/* the other make's reader */
int IC_InitComm(short port) { return open_port(port); }
short IC_ExitComm(int icdev) { return close_port(icdev); }
short IC_InitType(int icdev, int type) { (void)type; return valid(icdev) ? 0 : -1; }
short IC_WhatIsType(int icdev) { return valid(icdev) ? kinds[kind].type : -1; }
short IC_CheckPass_SLE4442(int icdev, unsigned char *pass) { return present_psc(icdev, 3, pass); }

short IC_ChangePass_SLE4442(int icdev, unsigned char *pass)
{
    if (!valid(icdev) || kind != 0 || !verified)
        return -1;
    memcpy(psc, pass, 3);
    return 0;
}

short IC_Read(int icdev, short offset, short len, unsigned char *data) { return card_io(icdev, -1, offset, len, data, 0); }
short IC_Write(int icdev, short offset, short len, unsigned char *data) { return card_io(icdev, -1, offset, len, data, 1); }
