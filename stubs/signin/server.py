#!/usr/bin/env python3
"""Stand-in for the sign-in server at myHelper.LoginPath (App.config), which cannot be had here.

It answers every request as the program parses it, {"back": base64 of {"result": "0", "data": ...}}:
a refusal, always, since a login lifts the guest limits. It prints each request it answers.
Usage: server.py [port] (default 8090, as App.config names), on 127.0.0.1 only.
"""
import base64
import json
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def answer(self, fields):
        print(self.command, self.path, json.dumps(fields, ensure_ascii=False), flush=True)
        back = json.dumps({"result": "0", "data": "登录失败：本机的登录服务器不发放账号"}, ensure_ascii=False)
        body = json.dumps({"back": base64.b64encode(back.encode("utf-8")).decode("ascii")}).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8", "replace")
        self.answer(dict(urllib.parse.parse_qsl(data)))

    def do_GET(self):
        self.answer(dict(urllib.parse.parse_qsl(urllib.parse.urlparse(self.path).query)))

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8090), Refuse).serve_forever()
