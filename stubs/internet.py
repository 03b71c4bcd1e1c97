#!/usr/bin/env python3
"""Stand-in for the internet that the program calls, which these machines cannot reach.

An HTTP proxy on 127.0.0.1 (the program reaches it through the standard http_proxy setting): the
checkip page answers with the caller's own address, as "Current IP Address: a.b.c.d"; any other
address answers with a body of test bytes, for the speed test.
Usage: internet.py PORT
"""
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

TEST_BYTES = 10 * 1000 * 1000


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        host = urlsplit(self.path).hostname or self.headers.get("Host", "")
        if host.startswith("checkip."):
            body = ("<html><head><title>Current IP Check</title></head><body>Current IP Address: %s"
                    "</body></html>" % self.client_address[0]).encode()
            content_type = "text/html"
        else:
            body = bytes(TEST_BYTES)
            content_type = "application/octet-stream"
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
