#!/usr/bin/env python3
"""Stand-in for the maker's update server: serves the update file (stubs/update.xml, or the file
given) on 127.0.0.1 for every GET, so the program reaches it through http_proxy.

Usage: python3 stubs/update-server.py [PORT] [UPDATE_FILE]
"""
import http.server, os, sys

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8088
FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(__file__), "update.xml")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        with open(FILE, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
