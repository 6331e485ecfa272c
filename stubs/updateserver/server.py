#!/usr/bin/env python3
"""Stand-in for the program's update server and utility-kit server.

cUpdator.CheckForUpdate and cUpdator.Check_Utility_kit fetch INI text from the URLs in the
.config appSettings (update_server_N, sConfigFileURL). This server answers those requests on
127.0.0.1 only, with the .ini files of its own folder (and one level of sub-folders, as the
URLs of src/App.config use: /update/update.ini, /update/update_alt.ini, /utilities/config.ini)
and nothing else (no listing, no other file type), so it never offers a download.

    python3 stubs/updateserver/server.py [port]      (default port 8765)
"""
import http.server
import os
import re
import sys

FOLDER = os.path.dirname(os.path.abspath(__file__))
ALLOWED = re.compile(r"^/((?:[A-Za-z0-9_-]+/)?[A-Za-z0-9_-]+\.ini)$")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        match = ALLOWED.match(self.path.split("?", 1)[0])
        path = os.path.join(FOLDER, match.group(1)) if match else None
        if path is None or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.send_header("Cache-Control", "no-store")
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("serving %s on http://127.0.0.1:%d/" % (FOLDER, port), flush=True)
    server.serve_forever()
