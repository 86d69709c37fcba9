#!/usr/bin/env python3
"""Wraps a page's literal markup into a Win32 .res file: one resource of type 0xEBB, id 101,
the form in which ASP.NET keeps a page's string resource. Usage: mkres.py markup.txt out.res"""
import os, struct, sys

def entry(rtype, name, data, flags):
    header = struct.pack('<IIHHHHIHHII', len(data), 32, 0xFFFF, rtype, 0xFFFF, name, 0, flags, 0, 0, 0)
    return header + data + b'\0' * (-len(data) % 4)

data = open(sys.argv[1], 'rb').read()
os.makedirs(os.path.dirname(sys.argv[2]) or '.', exist_ok=True)
with open(sys.argv[2], 'wb') as out:
    out.write(entry(0, 0, b'', 0) + entry(0xEBB, 101, data, 0x30))
