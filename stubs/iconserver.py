#!/usr/bin/env python3
# Stand-in for the contact-icon servers that RegForm's timer_ico_Tick downloads from (the qqgif,
# wwgif, wlgif and qlgif addresses), which this machine can't reach. Run it on 127.0.0.1 and point
# http_proxy at it: each proxied GET is answered with a 20x20 PNG in a colour drawn from the
# address it asked for, so every address gets its own icon.
import hashlib, struct, sys, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def png(size, rgb):
    rows = b"".join(b"\0" + bytes(rgb) * size for _ in range(size))
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    header = struct.pack(">IIBBBBB", size, size, 8, 2, 0, 0, 0)
    return b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", header) + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b"")


class Icons(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # keeps connections open, as the real servers do

    def do_GET(self):
        body = png(20, hashlib.md5(self.path.encode()).digest()[:3])
        self.send_response(200)
        self.send_header("Content-Type", "image/png")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8123), Icons).serve_forever()
