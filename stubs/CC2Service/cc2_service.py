#!/usr/bin/env python3
# Stand-in for the CC2 service (user accounts, helpdesk, AI links, licences) that the program's
# CC2Api client talks to. Listens on 127.0.0.1 (port from argv[1], default 5078).
# Sign-in: any non-empty user and password get a token; /auth/check accepts only tokens it gave.
# Licences: every request is refused (403, granted false) - nothing passes the licence gate.
# AI activities (signed-in users): /ai/activity/create gives an id, /attach keeps the sent document,
# /analyse reports ready once a document is attached, /delete drops the activity.
import json, secrets, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

TOKENS = {}
ACTIVITIES = {}


class Handler(BaseHTTPRequestHandler):
    def _send(self, code, body, ctype="application/json"):
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(data)

    def _token(self):
        auth = self.headers.get("Authorization", "")
        return auth[7:] if auth.startswith("Bearer ") else ""

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        try:
            body = json.loads(self.rfile.read(length) or b"{}")
        except ValueError:
            body = {}
        path = self.path.split("?")[0]
        if path == "/auth/login":
            if body.get("user") and body.get("password"):
                token = secrets.token_hex(16)
                TOKENS[token] = body["user"]
                return self._send(200, json.dumps({"token": token, "user": body["user"]}))
            return self._send(401, json.dumps({"error": "bad credentials"}))
        if path == "/auth/check":
            if self._token() in TOKENS:
                return self._send(200, json.dumps({"user": TOKENS[self._token()]}))
            return self._send(401, json.dumps({"error": "invalid token"}))
        if path.startswith("/ai/activity/"):
            if self._token() not in TOKENS:
                return self._send(401, json.dumps({"error": "invalid token"}))
            op, act = path[len("/ai/activity/"):], ACTIVITIES.get(body.get("id"))
            if op == "create":
                aid = secrets.token_hex(8)
                ACTIVITIES[aid] = {"user": TOKENS[self._token()], "docs": []}
                return self._send(200, json.dumps({"id": aid}))
            if act is None:
                return self._send(404, json.dumps({"error": "no such activity"}))
            if op == "attach":
                act["docs"].append({"name": body.get("name", ""), "size": len(body.get("content", "")) * 3 // 4})
                return self._send(200, json.dumps({"id": body["id"], "docs": len(act["docs"])}))
            if op == "analyse":
                return self._send(200, json.dumps({"id": body["id"], "ready": len(act["docs"]) > 0}))
            if op == "delete":
                del ACTIVITIES[body["id"]]
                return self._send(200, json.dumps({"id": body["id"]}))
        if path.startswith("/licence/"):
            return self._send(403, json.dumps({"granted": False, "reason": "no licence for this workplace"}))
        self._send(404, json.dumps({"error": "not found"}))

    def do_GET(self):
        path = self.path.split("?")[0].strip("/") or "start"
        self._send(200, "<html><body><h1>CC2 stand-in: %s</h1></body></html>" % path, "text/html")

    do_HEAD = do_GET

    def log_message(self, fmt, *args):
        sys.stderr.write("cc2: " + (fmt % args) + "\n")


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 5078
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
