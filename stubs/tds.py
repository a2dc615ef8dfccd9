# Stand-in for the SQL Server the kiosk uses: a small TDS 7.4 server (no encryption) that runs the
# program's SQL on SQLite, on a fresh database laid from the schema file at each start.
# Usage: python3 stubs/tds.py src/Database.sql [port]   (port 1433 by default; ready when it accepts)
import datetime
import decimal
import os
import re
import signal
import socketserver
import sqlite3
import struct
import sys
import tempfile

COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General, CI_AS

# SQL Server's declared column types read back as typed values.
sqlite3.register_converter("INT", int)
sqlite3.register_converter("INTEGER", int)
sqlite3.register_converter("MONEY", lambda b: decimal.Decimal(b.decode()))
sqlite3.register_converter("NVARCHAR", lambda b: b.decode())
sqlite3.register_converter("DATETIME", lambda b: datetime.datetime.fromisoformat(b.decode()))
sqlite3.register_adapter(decimal.Decimal, lambda d: int(d) if d == int(d) else float(d))
sqlite3.register_adapter(datetime.datetime, lambda d: d.isoformat(" ", "milliseconds"))


def getdate():
    return datetime.datetime.now().isoformat(" ", "milliseconds")


def translate(sql):
    """The T-SQL bits the program's SQL and the schema use, in SQLite's words."""
    sql = re.sub(r"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "INTEGER", sql, flags=re.I)
    sql = re.sub(r"(?<![\w'])N'", "'", sql)
    sql = re.sub(r"\s*SELECT\s+@@IDENTITY\b", "; SELECT last_insert_rowid()", sql, flags=re.I)
    return sql


def split(sql):
    stmts, part = [], ""
    for piece in sql.split(";"):
        part += piece + ";"
        if sqlite3.complete_statement(part):
            if part.strip(" \t\r\n;"):
                stmts.append(part)
            part = ""
    if part.strip(" \t\r\n;"):
        stmts.append(part)
    return stmts


def open_db(path):
    db = sqlite3.connect(path, timeout=30, isolation_level=None, check_same_thread=False,
                         detect_types=sqlite3.PARSE_DECLTYPES)
    db.create_function("GETDATE", 0, getdate)
    return db


# ---- TDS encoding helpers ----

def b_varchar(s):
    return bytes([len(s)]) + s.encode("utf-16-le")


def us_varchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


def token_envchange(kind, new, old):
    body = bytes([kind]) + new + old
    return b"\xE3" + struct.pack("<H", len(body)) + body


def token_done(token, status, curcmd, count):
    return bytes([token]) + struct.pack("<HHQ", status, curcmd, count)


def token_error(number, msg):
    body = struct.pack("<iBB", number, 1, 16) + us_varchar(msg) + b_varchar("NORVOTDS") + b_varchar("") + struct.pack("<i", 1)
    return b"\xAA" + struct.pack("<H", len(body)) + body


def column_kind(values):
    for v in values:
        if v is None:
            continue
        if isinstance(v, int):
            return "int" if -2**31 <= v < 2**31 else "bigint"
        if isinstance(v, float):
            return "float"
        if isinstance(v, decimal.Decimal):
            return "money"
        if isinstance(v, datetime.datetime):
            return "datetime"
        return "nvarchar"
    return "nvarchar"


TYPEINFO = {
    "int": b"\x26\x04",
    "bigint": b"\x26\x08",
    "float": b"\x6D\x08",
    "money": b"\x6E\x08",
    "datetime": b"\x6F\x08",
    "nvarchar": b"\xE7" + struct.pack("<H", 8000) + COLLATION,
}


def encode_value(kind, v):
    if kind == "nvarchar":
        if v is None:
            return b"\xFF\xFF"
        data = str(v).encode("utf-16-le")
        return struct.pack("<H", len(data)) + data
    if v is None:
        return b"\x00"
    if kind == "int":
        return b"\x04" + struct.pack("<i", int(v))
    if kind == "bigint":
        return b"\x08" + struct.pack("<q", int(v))
    if kind == "float":
        return b"\x08" + struct.pack("<d", float(v))
    if kind == "money":
        m = int(decimal.Decimal(v) * 10000)
        return b"\x08" + struct.pack("<iI", m >> 32, m & 0xFFFFFFFF)
    if isinstance(v, str):
        v = datetime.datetime.fromisoformat(v)
    delta = v - datetime.datetime(1900, 1, 1)
    ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
    return b"\x08" + struct.pack("<iI", delta.days, ticks)


def result_set(names, rows):
    kinds = [column_kind([r[i] for r in rows]) for i in range(len(names))]
    out = b"\x81" + struct.pack("<H", len(names))
    for name, kind in zip(names, kinds):
        out += struct.pack("<IH", 0, 0x0001) + TYPEINFO[kind] + b_varchar(name or "")
    for r in rows:
        out += b"\xD1" + b"".join(encode_value(k, v) for k, v in zip(kinds, r))
    return out


# ---- TDS decoding of RPC parameters ----

class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        b = self.data[self.pos:self.pos + n]
        self.pos += n
        return b

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def b_varchar(self):
        return self.take(self.unpack("<B") * 2).decode("utf-16-le")

    def skip_all_headers(self):
        n = self.unpack("<I")
        self.pos += n - 4

    def param_value(self):
        t = self.unpack("<B")
        if t in (0x26, 0x6E):  # INTN, MONEYN
            self.unpack("<B")
            n = self.unpack("<B")
            raw = self.take(n)
            if n == 0:
                return None
            if t == 0x26:
                return int.from_bytes(raw, "little", signed=True)
            if n == 4:
                return decimal.Decimal(struct.unpack("<i", raw)[0]) / 10000
            hi, lo = struct.unpack("<iI", raw)
            return decimal.Decimal((hi << 32) | lo) / 10000
        if t == 0xE7:  # NVARCHAR
            maxlen = self.unpack("<H")
            self.take(5)
            if maxlen != 0xFFFF:
                n = self.unpack("<H")
                return None if n == 0xFFFF else self.take(n).decode("utf-16-le")
            total = self.unpack("<Q")
            if total == 0xFFFFFFFFFFFFFFFF:
                return None
            data = b""
            while True:
                n = self.unpack("<I")
                if n == 0:
                    return data.decode("utf-16-le")
                data += self.take(n)
        if t == 0x63:  # NTEXT
            self.take(4 + 5)
            n = self.unpack("<i")
            return None if n < 0 else self.take(n).decode("utf-16-le")
        raise ValueError("parameter type 0x%02X is not handled" % t)


CURCMD = {"SELECT": 0xC1, "INSERT": 0xC3, "DELETE": 0xC4, "UPDATE": 0xC5}


class Session(socketserver.BaseRequestHandler):
    def handle(self):
        self.db = open_db(self.server.db_path)
        self.packet_size = 4096
        self.xact = 0
        try:
            while True:
                kind, payload = self.read_message()
                if kind is None:
                    break
                if kind == 0x12:
                    self.prelogin()
                elif kind == 0x10:
                    self.login(payload)
                elif kind == 0x01:
                    r = Reader(payload)
                    r.skip_all_headers()
                    sql = payload[r.pos:].decode("utf-16-le")
                    self.send(self.run(sql, {}, 0xFD))
                elif kind == 0x03:
                    self.rpc(payload)
                elif kind == 0x0E:
                    self.transaction(payload)
                elif kind == 0x06:
                    self.send(token_done(0xFD, 0x20, 0, 0))
        finally:
            if self.db.in_transaction:
                self.db.execute("ROLLBACK")
            self.db.close()

    def read_exact(self, n):
        data = b""
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def read_message(self):
        payload = b""
        while True:
            header = self.read_exact(8)
            if header is None:
                return None, None
            kind, status, length = struct.unpack(">BBH", header[:4])
            body = self.read_exact(length - 8)
            if body is None:
                return None, None
            payload += body
            if status & 0x01:
                return kind, payload

    def send(self, data, kind=0x04):
        size = self.packet_size - 8
        chunks = [data[i:i + size] for i in range(0, len(data), size)] or [b""]
        for i, chunk in enumerate(chunks):
            status = 0x01 if i == len(chunks) - 1 else 0x00
            self.request.sendall(struct.pack(">BBHHBB", kind, status, len(chunk) + 8, 51, (i + 1) % 256, 0) + chunk)

    def prelogin(self):
        # VERSION 12.0.2000, ENCRYPTION not supported, INSTOPT ok, THREADID empty, MARS off.
        options = [(0, b"\x0C\x00\x07\xD0\x00\x00"), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
        offset = len(options) * 5 + 1
        head, body = b"", b""
        for token, data in options:
            head += struct.pack(">BHH", token, offset + len(body), len(data))
            body += data
        self.send(head + b"\xFF" + body)

    def login(self, payload):
        self.packet_size = struct.unpack("<I", payload[8:12])[0]
        ack = b"\x01" + b"\x74\x00\x00\x04" + b_varchar("Microsoft SQL Server") + b"\x0C\x00\x07\xD0"
        out = token_envchange(1, b_varchar("NorvoBex"), b_varchar("master"))
        out += token_envchange(7, b"\x05" + COLLATION, b"\x00")
        out += token_envchange(4, b_varchar(str(self.packet_size)), b_varchar("4096"))
        out += b"\xAD" + struct.pack("<H", len(ack)) + ack
        out += token_done(0xFD, 0, 0, 0)
        self.send(out)

    def rpc(self, payload):
        r = Reader(payload)
        r.skip_all_headers()
        n = r.unpack("<H")
        proc = r.unpack("<H") if n == 0xFFFF else r.take(n * 2).decode("utf-16-le")
        if proc not in (10, "sp_executesql"):
            self.send(token_error(2812, "only sp_executesql is handled") + token_done(0xFE, 0x02, 0, 0))
            return
        r.unpack("<H")
        params, values = {}, []
        try:
            while r.pos < len(payload):
                name = r.b_varchar()
                r.unpack("<B")
                value = r.param_value()
                if name:
                    params[name.lstrip("@")] = value
                else:
                    values.append(value)
        except ValueError as ex:
            self.send(token_error(50000, str(ex)) + token_done(0xFE, 0x02, 0, 0))
            return
        self.send(self.run(values[0], params, 0xFF))

    def run(self, sql, params, inner):
        """Runs a batch; inner is DONE (0xFD) for a SQL batch, DONEINPROC (0xFF) inside an RPC."""
        final = 0xFD if inner == 0xFD else 0xFE
        out = b""
        try:
            for stmt in split(translate(sql)):
                cur = self.db.execute(stmt, params)
                curcmd = CURCMD.get(stmt.split(None, 1)[0].upper(), 0)
                if cur.description is not None:
                    rows = cur.fetchall()
                    out += result_set([d[0] for d in cur.description], rows)
                    out += token_done(inner, 0x11, curcmd, len(rows))
                else:
                    out += token_done(inner, 0x11, curcmd, max(cur.rowcount, 0))
        except (sqlite3.Error, ValueError) as ex:
            return out + token_error(50000, str(ex)) + token_done(final, 0x02, 0, 0)
        return out + token_done(final, 0, 0, 0)

    def transaction(self, payload):
        r = Reader(payload)
        r.skip_all_headers()
        request = r.unpack("<H")
        old = struct.pack("<Bq", 8, self.xact)
        try:
            if request == 5:
                self.db.execute("BEGIN IMMEDIATE")
                self.xact += 1
                env = token_envchange(8, struct.pack("<Bq", 8, self.xact), b"\x00")
            elif request == 7:
                self.db.execute("COMMIT")
                env = token_envchange(9, b"\x00", old)
            elif request == 8:
                self.db.execute("ROLLBACK")
                env = token_envchange(10, b"\x00", old)
            else:
                raise ValueError("transaction request %d is not handled" % request)
        except (sqlite3.Error, ValueError) as ex:
            self.send(token_error(50000, str(ex)) + token_done(0xFD, 0x02, 0, 0))
            return
        self.send(env + token_done(0xFD, 0, 0, 0))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    schema = sys.argv[1]
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 1433
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    with tempfile.TemporaryDirectory(prefix="norvotds") as folder:
        path = os.path.join(folder, "NorvoBex.db")
        db = open_db(path)
        db.execute("PRAGMA journal_mode=WAL")
        with open(schema, encoding="utf-8") as f:
            db.executescript(translate(f.read()))
        db.close()
        with Server(("127.0.0.1", port), Session) as server:
            server.db_path = path
            print("tds stand-in listening on 127.0.0.1:%d" % port, flush=True)
            try:
                server.serve_forever()
            except KeyboardInterrupt:
                pass


if __name__ == "__main__":
    main()
