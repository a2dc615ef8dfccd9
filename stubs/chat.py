#!/usr/bin/env python3
# Stand-in for the chat server FormSpeech talks to (SERVER_IP:7778): POST /api/chat answers the last
# user message with one JSON line per word, each holding a "content" piece, as FormSpeech reads them.
# Usage: python3 stubs/chat.py
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def reply_to(text):
    """The answer is made from what was said: it is repeated back."""
    return "%s, 라고 하셨네요. 더 이야기해 주세요." % text


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        if self.path != "/api/chat":
            self.send_error(404)
            return
        request = json.loads(self.rfile.read(int(self.headers["Content-Length"])).decode("utf-8"))
        text = [m["content"] for m in request["messages"] if m["role"] == "user"][-1]
        print("chat: %s" % text, file=sys.stderr, flush=True)

        # FormSpeech takes the 'content":"' piece of each line up to the next quote, so the JSON
        # is written without spaces and with the Korean as it is.
        lines = []
        for word in reply_to(text).split(" "):
            message = {"role": "assistant", "content": word + " "}
            lines.append({"model": request["model"], "message": message, "done": False})
        lines.append({"model": request["model"], "message": {"role": "assistant", "content": ""}, "done": True})
        body = "".join(json.dumps(l, ensure_ascii=False, separators=(",", ":")) + "\n" for l in lines).encode("utf-8")

        self.send_response(200)
        self.send_header("Content-Type", "application/x-ndjson; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", 7778), Handler).serve_forever()
