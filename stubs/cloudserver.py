#!/usr/bin/env python3
# Stand-in for the cloud server, which is outside code: a small working replacement for tries and
# tests, not the real service. It listens on 127.0.0.1 only and keeps what it is told in memory.
#   python3 stubs/cloudserver.py PORT ID:PASSWORD [ID:PASSWORD ...]
# Each request is a POST whose body is CMD=...&ID=...&... (form-encoded), as Module1.PerformAction
# sends it. A reply is 200 with its text, or 403 with the reason for an unknown ID or wrong password.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qsl

passwords = dict(arg.split(":", 1) for arg in sys.argv[2:])
options = {}


class Refused(Exception):
    pass


def perform(q):
    cmd, uid = q.get("CMD"), q.get("ID", "")
    if uid not in passwords:
        raise Refused("unknown ID")
    if cmd in ("LOGIN", "CHANGEPASSWORD") and q.get("PASSWORD") != passwords[uid]:
        raise Refused("wrong password")
    if cmd == "LOGIN":
        return "OK"
    if cmd == "CHANGEPASSWORD":
        passwords[uid] = q["NEWPASSWORD"]
        return "OK"
    if cmd == "SETUSEROPTION":
        options[uid, q["KEYNAME"]] = q["VALUE"]
        return "OK"
    if cmd == "GETUSEROPTION":
        return options.get((uid, q["KEYNAME"]), "")
    raise Refused("unknown command")


class Handler(BaseHTTPRequestHandler):
    def log_message(self, *args):
        pass

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        try:
            status, text = 200, perform(dict(parse_qsl(body)))
        except (Refused, KeyError) as ex:
            status, text = 403, str(ex)
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
