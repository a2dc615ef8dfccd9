# Stand-in for the company web host http://kiosk.example/ (reached through http_proxy): blank menu
# images at /uploads/catalog/<name>, and SMS alerts (POST /sms, code=...) appended to <workdir>/sms.log.
# Usage: python3 stubs/web.py <workdir> [port]   (port 8081 by default; ready when it accepts)
import datetime
import http.server
import os
import struct
import sys
import urllib.parse


def blank_jpeg(size=120):
    """A white size x size grayscale baseline JPEG: every block is flat, so only DC values are coded."""
    def segment(marker, body):
        return b"\xFF" + bytes([marker]) + struct.pack(">H", len(body) + 2) + body

    # DC table: categories 0 and 7 (codes 00, 01); AC table: end-of-block only (code 0).
    dqt = segment(0xDB, b"\x00" + bytes([8] * 64))
    sof = segment(0xC0, b"\x08" + struct.pack(">HH", size, size) + b"\x01\x01\x11\x00")
    dht = segment(0xC4, b"\x00" + bytes([0, 2] + [0] * 14) + b"\x00\x07" +
                  b"\x10" + bytes([1] + [0] * 15) + b"\x00")
    sos = segment(0xDA, b"\x01\x01\x00\x00\x3F\x00")
    # First block: DC 127 (white: (255 - 128) * 8 / 8), then EOB; other blocks: DC difference 0, EOB.
    blocks = ((size + 7) // 8) ** 2
    bits = "01" + "1111111" + "0" + "000" * (blocks - 1)
    bits += "1" * (-len(bits) % 8)
    data = bytes(int(bits[i:i + 8], 2) for i in range(0, len(bits), 8)).replace(b"\xFF", b"\xFF\x00")
    return b"\xFF\xD8" + dqt + sof + dht + sos + data + b"\xFF\xD9"


IMAGE = blank_jpeg()


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        if path.startswith("/uploads/catalog/"):
            self.reply(200, "image/jpeg", IMAGE)
        else:
            self.reply(404, "text/plain", b"not found")

    def do_POST(self):
        path = urllib.parse.urlsplit(self.path).path
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()
        if path == "/sms":
            code = urllib.parse.parse_qs(body).get("code", [""])[0]
            with open(os.path.join(self.server.workdir, "sms.log"), "a", encoding="utf-8") as f:
                f.write("%s %s\n" % (datetime.datetime.now().isoformat(" ", "seconds"), code))
            self.reply(200, "text/plain", b"OK")
        else:
            self.reply(404, "text/plain", b"not found")

    def reply(self, status, kind, data):
        # HTTP/1.0 with no Content-Length: the body ends when the connection closes. Mono keeps a
        # response with a length holding one of its two connections per host until the stream is
        # closed, which the menu loaders never do, so the third image would wait forever.
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.end_headers()
        self.wfile.write(data)


def main():
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8081
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.workdir = sys.argv[1]
    print("web stand-in listening on 127.0.0.1:%d" % port, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
