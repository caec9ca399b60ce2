#!/usr/bin/env python3
# Stand-in for Xprite's update/ad server (the program asks http://updates.example/php/xpr.php at start,
# mdiParent.getHttpData), which cannot be had here. A small local HTTP server, standard library only:
#   GET /php/xpr.php  ->  "version,versionPath,adImageUrl,adPageUrl"
#   GET /ad.png       ->  a plain PNG it makes (the ad image, downloaded to the program's "ad" file)
#   GET /download.html, /ad.html -> plain pages (the download and ad page addresses)
# Start: python3 stubs/update_server.py --port 8765 --version 120   (listens on 127.0.0.1)
import argparse
import struct
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def make_png(width, height, rgb):
    def chunk(kind, data):
        body = kind + data
        return struct.pack(">I", len(data)) + body + struct.pack(">I", zlib.crc32(body) & 0xFFFFFFFF)
    row = b"\x00" + bytes(rgb) * width
    return (b"\x89PNG\r\n\x1a\n"
            + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(row * height))
            + chunk(b"IEND", b""))


def main():
    parser = argparse.ArgumentParser(description="Xprite update/ad server stand-in")
    parser.add_argument("--host", default="127.0.0.1")
    parser.add_argument("--port", type=int, default=8765)
    parser.add_argument("--version", type=int, default=120, help="version answered (the program is 119)")
    args = parser.parse_args()
    base = "http://%s:%d" % (args.host, args.port)
    answer = "%d,%s/download.html,%s/ad.png,%s/ad.html" % (args.version, base, base, base)
    png = make_png(200, 20, (255, 128, 0))

    class Handler(BaseHTTPRequestHandler):
        def do_GET(self):
            path = self.path.split("?")[0]
            if path == "/php/xpr.php":
                self.send(answer.encode("utf-8"), "text/plain; charset=utf-8")
            elif path == "/ad.png":
                self.send(png, "image/png")
            elif path in ("/download.html", "/ad.html"):
                self.send(("<html><body>Xprite %s</body></html>" % path).encode("utf-8"), "text/html")
            else:
                self.send_error(404)

        def send(self, body, kind):
            self.send_response(200)
            self.send_header("Content-Type", kind)
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

        def log_message(self, format, *a):
            pass

    ThreadingHTTPServer((args.host, args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
