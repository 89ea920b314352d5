#!/usr/bin/env python3
"""Stand-in for the vendor's link server (CurrentVersion.php), which can't be had here.

Usage: download_server.py PORT [LINKS_FILE]
Listens on 127.0.0.1:PORT and answers GET /LIC/CurrentVersion.php?fname=NAME with the reply
set for NAME in the links file (download-links.txt beside this file unless one is given), one
NAME=reply a line, read again on every request; 404 for any other name. It takes the
absolute-URI requests of a proxy client, so the program reaches it with
http_proxy=http://127.0.0.1:PORT and keeps its own URLs.
"""
import os
import sys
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
    def do_GET(self):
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
    server = HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print(f'link server: listening on 127.0.0.1:{server.server_port}', flush=True)
    server.serve_forever()
