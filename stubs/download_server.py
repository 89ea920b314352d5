#!/usr/bin/env python3
"""Stand-in for the vendor's link server (CurrentVersion.php), which can't be had here.

Usage: download_server.py PORT [LINKS_FILE]
Listens on 127.0.0.1:PORT and answers GET /LIC/CurrentVersion.php?fname=NAME with the reply
set for NAME in the links file (download-links.txt beside this file unless one is given), one
NAME=reply a line, read again on every request; 404 for any other name. It takes a proxy
client's CONNECT and answers over TLS inside the tunnel, so the program reaches it with
http_proxy=http://127.0.0.1:PORT and keeps its own https URLs. Its certificate, made at start
with openssl for the host the program names, is TMP/br-link-server-PORT/cert.pem; the program
trusts it once it is in Mono's trust store (cert-sync --user). Plain http gets 403.
"""
import os
import ssl
import subprocess
import sys
import tempfile
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

LINKS_FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), 'download-links.txt')


def read_links():
    links = {}
    with open(LINKS_FILE, encoding='utf-8') as f:
        for line in f:
            name, sep, reply = line.rstrip('\r\n').partition('=')
            if sep:
                links[name] = reply
    return links


class Handler(BaseHTTPRequestHandler):
    def do_CONNECT(self):
        print(f'link server: CONNECT {self.path}', flush=True)
        self.send_response(200)
        self.end_headers()
        self.connection = TLS.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile('rb')
        self.wfile = self.connection.makefile('wb', buffering=0)
        self.handle_one_request()

    def do_GET(self):
        if not isinstance(self.connection, ssl.SSLSocket):
            self.send_error(403, 'https only')
            return
        url = urlsplit(self.path)
        name = parse_qs(url.query).get('fname', [''])[0]
        links = read_links()
        print(f'link server: {self.path}', flush=True)
        if url.path != '/LIC/CurrentVersion.php' or name not in links:
            self.send_error(404)
            return
        body = links[name].encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    port = int(sys.argv[1])
    folder = os.path.join(tempfile.gettempdir(), f'br-link-server-{port}')
    os.makedirs(folder, exist_ok=True)
    cert, key = os.path.join(folder, 'cert.pem'), os.path.join(folder, 'key.pem')
    subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '2', '-keyout', key, '-out', cert,
                    '-subj', '/CN=product-downloads.example', '-addext', 'subjectAltName=DNS:product-downloads.example'],
                   check=True, capture_output=True)
    TLS = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    TLS.load_cert_chain(cert, key)
    server = HTTPServer(('127.0.0.1', port), Handler)
    print(f'link server: listening on 127.0.0.1:{server.server_port}, certificate {cert}', flush=True)
    server.serve_forever()
