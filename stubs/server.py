#!/usr/bin/env python3
"""Stand-in for the access-code server that the client talks to over HTTPS.

The real server makes codes in an access-control system and prints or emails them; this one
checks the request against data.json, makes a random code and logs what it would print or send.
Usage: server.py [--port 8443] [--secret SECRET] [--qr]   (the certificate comes from make-cert.sh)
"""
import argparse, base64, json, os, random, ssl, subprocess
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
parser = argparse.ArgumentParser()
parser.add_argument("--port", type=int, default=8443)
parser.add_argument("--secret", default="")
parser.add_argument("--qr", action="store_true", help="/clipboard answers a QR image instead of a PIN")
args = parser.parse_args()
with open(os.path.join(HERE, "data.json")) as f:
    DATA = json.load(f)
AUTH = "Basic " + base64.b64encode(("Net2ExpoClient:" + args.secret.replace("-", "")).encode()).decode()


def known(items, item_id):
    return any(item["id"] == item_id for item in items)


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body=b"", content_type="text/plain"):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        raw = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.headers.get("Authorization") != AUTH:
            return self.answer(401)
        path = self.path.strip("/")
        if path == "alive":
            return self.answer(200)
        if path == "initialize":
            print("initialize from client version", json.loads(raw).get("version"), flush=True)
            return self.answer(200, json.dumps(DATA).encode(), "application/json")
        if path not in ("print", "email", "clipboard"):
            return self.answer(404)
        req = json.loads(raw)
        if not known(DATA["accessLevels"], req.get("accessLevelId")) or not known(DATA["validityDurations"], req.get("validityDuration")):
            return self.answer(400)
        if path == "email" and "@" not in req.get("emailAddress", ""):
            return self.answer(400)
        code = "%06d" % random.randrange(1000000)
        print("%s code %s: access level %s, duration %s, %s to %s%s" % (
            path, code, req["accessLevelId"], req["validityDuration"], req["startDate"][:10], req["endDate"][:10],
            ", to " + req["emailAddress"] if path == "email" else ""), flush=True)
        if path != "clipboard":
            return self.answer(200)
        if args.qr:
            png = subprocess.run(["qrencode", "-t", "PNG", "-o", "-", code], capture_output=True, check=True).stdout
            return self.answer(200, b"QR:" + base64.b64encode(png))
        self.answer(200, ("PIN:" + code).encode())


server = ThreadingHTTPServer(("localhost", args.port), Handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(os.path.join(HERE, "cert", "localhost.crt"), os.path.join(HERE, "cert", "localhost.key"))
server.socket = context.wrap_socket(server.socket, server_side=True)
print("stand-in server on https://localhost:%d" % args.port, flush=True)
server.serve_forever()
