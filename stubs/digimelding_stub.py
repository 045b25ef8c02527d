#!/usr/bin/env python3
"""Stand-in for the two outside SOAP services that the library calls: the annotation service
(Echo, Statusoverzicht) and the catalogue service (Opvragen). It is not the real service.

One HTTPS server on 127.0.0.1 that requires a client certificate signed by its test CA (made by
make-certs.sh). It answers by SOAPAction, from what it was sent:
  EchoRequest            -> EchoResponse carrying the Echo text it was sent
  StatusoverzichtRequest -> StatusoverzichtResponse carrying the two OINs it was sent
  CatalogusRequest       -> CatalogusResponse carrying the OinBasisregistratie it was sent
Anything else, or a body it can't read, gets a SOAP fault with HTTP 500. Replies are unsigned
and come as MTOM multipart/related, which is what the clients' encoder reads.

Usage: python3 stubs/digimelding_stub.py CERTDIR [--port 8443]
"""
import argparse
import http.server
import ssl
import sys
import uuid
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
WSA = "http://www.w3.org/2005/08/addressing"

# SOAPAction -> (request element, reply action, reply element, fields copied back)
OPERATIONS = {
    "http://www.digimelding.nl/dmks/cookiebox/EchoRequest":
        ("EchoRequest", "http://www.digimelding.nl/dmks/cookiebox/EchoResponse",
         "EchoResponse", ["Echo"]),
    "http://www.digimelding.nl/dmks/cookiebox/StatusoverzichtRequest":
        ("StatusoverzichtRequest", "http://www.digimelding.nl/dmks/cookiebox/StatusoverzichtResponse",
         "StatusoverzichtResponse", ["OinVragendeOrganisatie", "OinBasisregistratie"]),
    "http://webservices.digimelding.nl/catalogus/CatalogusRequest":
        ("CatalogusRequest", "http://webservices.digimelding.nl/catalogus/CatalogusResponse",
         "CatalogusResponse", ["OinBasisregistratie"]),
}


class SoapError(Exception):
    pass


def local(tag):
    return tag.rsplit("}", 1)[-1]


def child(element, name):
    """Finds a child by its local name: the clients do not always write the namespace."""
    if element is not None:
        for node in element:
            if local(node.tag) == name:
                return node
    return None


def envelope(action, relates_to, body):
    relates = "<a:RelatesTo>%s</a:RelatesTo>" % escape(relates_to) if relates_to else ""
    return ('<s:Envelope xmlns:s="%s" xmlns:a="%s"><s:Header>'
            '<a:Action s:mustUnderstand="1">%s</a:Action>%s</s:Header>'
            '<s:Body>%s</s:Body></s:Envelope>' % (SOAP, WSA, escape(action), relates, body))


def parse(data):
    try:
        return ET.fromstring(data)
    except ET.ParseError as error:
        raise SoapError("The message can't be read: %s" % error)


def answer(soap_action, root):
    """Returns (reply action, body) for one parsed request."""
    if soap_action not in OPERATIONS:
        raise SoapError("Unknown SOAPAction: %s" % soap_action)
    request_name, reply_action, reply_name, fields = OPERATIONS[soap_action]
    request = child(child(root, "Body"), request_name)
    if request is None:
        raise SoapError("The body holds no %s" % request_name)
    values = {name: getattr(child(request, name), "text", None) or "" for name in fields}
    print("served %s %s" % (request_name, " ".join("%s=%s" % item for item in values.items())),
          flush=True)
    content = "".join("<%s>%s</%s>" % (name, escape(value), name) for name, value in values.items())
    # The reply element takes the namespace that the request element was written in: Mono's
    # client writes and reads it without one, the .NET Framework client with the service's.
    namespace = ' xmlns="%s"' % request.tag[1:].split("}")[0] if request.tag.startswith("{") else ""
    return reply_action, "<%s%s>%s</%s>" % (reply_name, namespace, content, reply_name)


def message_id(root):
    node = child(child(root, "Header"), "MessageID")
    return node.text if node is not None else None


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def read_body(self):
        if self.headers.get("Transfer-Encoding", "").lower() == "chunked":
            data = b""
            while True:
                size = int(self.rfile.readline().split(b";")[0], 16)
                if size == 0:
                    self.rfile.readline()
                    return data
                data += self.rfile.read(size)
                self.rfile.readline()
        return self.rfile.read(int(self.headers.get("Content-Length", 0)))

    def do_POST(self):
        soap_action = self.headers.get("SOAPAction", "").strip('"')
        root = None
        try:
            root = parse(self.read_body())
            status = 200
            action, body = answer(soap_action, root)
        except SoapError as error:
            print("fault: %s" % error, flush=True)
            status = 500
            action = WSA + "/soap/fault"
            body = ('<s:Fault><faultcode>s:Client</faultcode><faultstring xml:lang="en">%s'
                    '</faultstring></s:Fault>' % escape(str(error)))
        self.send_mtom(status, envelope(action, message_id(root), body))

    def send_mtom(self, status, xml):
        boundary = "uuid:" + str(uuid.uuid4())
        start = "<root.message@stub>"
        payload = ("--%s\r\nContent-ID: %s\r\nContent-Transfer-Encoding: 8bit\r\n"
                   'Content-Type: application/xop+xml;charset=utf-8;type="text/xml"\r\n\r\n'
                   "%s\r\n--%s--\r\n" % (boundary, start, xml, boundary)).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", 'multipart/related; type="application/xop+xml"; '
                         'start="%s"; boundary="%s"; start-info="text/xml"' % (start, boundary))
        self.send_header("Content-Length", str(len(payload)))
        self.end_headers()
        self.wfile.write(payload)

    def log_message(self, format, *args):
        sys.stderr.write("%s\n" % (format % args))


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the annotation and catalogue services.")
    parser.add_argument("certs", help="the folder that make-certs.sh wrote")
    parser.add_argument("--port", type=int, default=8443)
    options = parser.parse_args()
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(options.certs + "/server.crt", options.certs + "/server.key")
    context.load_verify_locations(options.certs + "/ca.crt")
    context.verify_mode = ssl.CERT_REQUIRED
    server = http.server.ThreadingHTTPServer(("127.0.0.1", options.port), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("stand-in listening on https://localhost:%d" % options.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
