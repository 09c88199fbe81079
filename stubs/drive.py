#!/usr/bin/python3
"""Stand-in for the stepper drive, which is a device and is not rebuilt: a Modbus RTU slave on
Debian's python3-pymodbus, on the drive's end of the serial line (the first argument). It has
holding registers 0 to 2047 that store what is written and return it, and it answers every
station address; register 298 holds its own station number, as the program checks."""
import asyncio
import sys
import threading

from pymodbus.datastore import ModbusSequentialDataBlock, ModbusServerContext, ModbusSlaveContext
from pymodbus.server.async_io import ModbusSerialServer
from pymodbus.transaction import ModbusRtuFramer


def first_contents():
    registers = [0] * 2048
    registers[100] = 2        # state: stopped
    registers[119] = 240      # 24.0
    registers[126] = 35
    registers[127] = 101
    registers[144] = 1
    registers[150] = 70       # model code: CM20
    # Alarm history, low word first: bits 0-7 the entry number, 8-15 the alarm code, 16-31 the time.
    for slot, (number, code, time) in enumerate([(1, 10, 120), (2, 13, 300), (3, 26, 450)]):
        registers[180 + slot * 2] = code << 8 | number
        registers[181 + slot * 2] = time
    parameters = {
        200: 1000, 201: 0, 202: 0, 213: 50, 215: 200, 217: 0, 222: 2000, 224: 100, 225: 1000,
        228: 400, 234: 1, 241: 2000, 242: 10000, 244: 1, 245: 500, 246: 4000, 247: 10, 248: 100,
        249: 10, 250: 10, 251: 100, 252: 10, 253: 0, 255: 100, 256: 0, 257: 0, 258: 4000,
        264: 10, 265: 10, 266: 100, 270: 10, 271: 10000, 272: 5000, 273: 100, 274: 500, 277: 10,
        295: 0, 296: 1, 298: 1, 299: 19200, 301: 100, 302: 100, 303: 100, 304: 100, 305: 0,
        306: 500, 307: 500, 308: 200, 309: 200, 310: 50, 324: 0, 325: 1000,
        400: 1, 401: 2, 402: 4, 403: 5, 404: 7, 405: 13, 406: 20,
        420: 101, 421: 102, 422: 103, 423: 100, 429: 0, 430: 0,
    }
    for address, value in parameters.items():
        registers[address] = value
    # Program from 1024: ABS 1000, Acc 100, Wait Jump to 0 after 10 (count 3), End Section.
    registers[1024:1034] = [1, 1000, 0, 61, 100, 65, 0, 3 << 8 | 10, 100, 0]
    return registers


def console(store):
    """Lines on standard input stand for the drive's own working: "address value" changes a
    register, "address" prints it."""
    for line in sys.stdin:
        words = [int(word) for word in line.split()]
        if len(words) == 2:
            store.setValues(3, words[0], words[1:])
        elif len(words) == 1:
            print(store.getValues(3, words[0], 1)[0], flush=True)


async def serve(port):
    store = ModbusSlaveContext(hr=ModbusSequentialDataBlock(0, first_contents()), zero_mode=True)
    threading.Thread(target=console, args=(store,), daemon=True).start()
    server = ModbusSerialServer(ModbusServerContext(slaves=store, single=True), framer=ModbusRtuFramer, port=port, baudrate=19200)
    await server.start()
    # Like a drive just powered on, it takes no request that was sent before it was there.
    server.transport.serial.reset_input_buffer()
    print("ready", flush=True)
    await server.serve_forever()


if __name__ == "__main__":
    asyncio.run(serve(sys.argv[1]))
