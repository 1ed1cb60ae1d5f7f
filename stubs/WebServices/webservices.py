#!/usr/bin/env python3
"""Stand-in for the two SOAP 1.1 web services the program calls (Python 3 standard library).

- /DataTransferWS.asmx: the data-exchange service of the authority (003 WebReference/Reference.cs,
  called by DataTransfer.cs). Only the methods the program calls.
- /MyWebService.asmx: the upgrade service (003 MyWebService/Reference.cs, called by
  SystemManage/DataUpdate.cs), and GET /AzUpgrade/<file> for the package download.

Everything is kept on disk under ROOT (argument --root, default $ORGCERT_SRV_DIR or
/tmp/orgcert-servers); the FTP server shares ROOT/ftp:
  ws/apply/<smz|bzhz>/<unit>.txt      state of the unit's last accepted package ("unfinish1": waits
                                      at the authority) and its id; the package is kept beside it
  ws/feedback/<smz|bzhz>/<unit>.txt   answers of the authority not yet taken by the unit, one
                                      "packet,package,state" a line (packages in ftp/bs_data/...)
  ws/feedback/done/...                answers the unit has taken (setFkState)
  ws/AzUpgrade/versions.txt           "version=file" lines; the files lie beside it
"""
import argparse
import datetime
import os
import shutil
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://tempuri.org/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
ROOT = None


def path(*parts):
    return os.path.join(ROOT, *parts)


def read_lines(p):
    if not os.path.exists(p):
        return []
    with open(p, encoding="utf-8") as f:
        return [l.strip() for l in f if l.strip()]


def write_text(p, text):
    os.makedirs(os.path.dirname(p), exist_ok=True)
    with open(p, "w", encoding="utf-8") as f:
        f.write(text)


def accept(kind, key_code, unit, ywsb_id, ftp_file):
    """acceptData/acceptBzhzData: take the package the unit put on the FTP server."""
    src = path("ftp", *ftp_file.split("/"))
    if not os.path.isfile(src):
        return "数据包不存在:" + ftp_file
    dest = path("ws", "apply", kind, unit, ywsb_id + ".zip")
    os.makedirs(os.path.dirname(dest), exist_ok=True)
    shutil.copyfile(src, dest)
    write_text(path("ws", "apply", kind, unit + ".txt"), "unfinish1," + ywsb_id + "," + key_code + "\n")
    return "success"


def check_before_accept(data_vision, key_code, unit):
    if read_lines(path("ws", "feedback", "smz", unit + ".txt")) or read_lines(path("ws", "feedback", "bzhz", unit + ".txt")):
        return "recieve"
    state = read_lines(path("ws", "apply", "smz", unit + ".txt"))
    if state and state[0].startswith("unfinish"):
        return state[0].split(",")[0]
    return "finish"


def send(kind, unit):
    """sendData/sendBzhzData: the answers waiting for the unit, ';'-separated."""
    return ";".join(read_lines(path("ws", "feedback", kind, unit + ".txt")))


def set_fk_state(data_vision, key_code, unit):
    """The unit has taken its answers: they move to done and its applications are answered."""
    for kind in ("smz", "bzhz"):
        p = path("ws", "feedback", kind, unit + ".txt")
        lines = read_lines(p)
        if lines:
            done = path("ws", "feedback", "done", kind, unit + ".txt")
            os.makedirs(os.path.dirname(done), exist_ok=True)
            with open(done, "a", encoding="utf-8") as f:
                f.write("\n".join(lines) + "\n")
            os.remove(p)
        a = path("ws", "apply", kind, unit + ".txt")
        state = read_lines(a)
        if state and state[0].startswith("unfinish"):
            write_text(a, "finish" + state[0][state[0].index(","):] + "\n")
    return "true"


def get_download_url(vision):
    """The newest package above the caller's version: (file, version), or ("", "")."""
    best = None
    for line in read_lines(path("ws", "AzUpgrade", "versions.txt")):
        ver, _, name = line.partition("=")
        try:
            if float(ver) > float(vision) and (best is None or float(ver) > float(best[0])):
                best = (ver.strip(), name.strip())
        except ValueError:
            continue
    return ("", "") if best is None else (best[1], best[0])


def data_transfer(method, a):
    if method == "test":
        return {"testResult": "success"}
    if method == "getServerDate":
        return {"getServerDateResult": datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S")}
    if method == "acceptData":
        return {"acceptDataResult": accept("smz", a("keyCode"), a("jgsyCode"), a("ywsbId"), a("ftpFileName"))}
    if method == "acceptBzhzData":
        return {"acceptBzhzDataResult": accept("bzhz", a("keyCode"), a("jgsyCode"), a("ywsbId"), a("ftpFileName"))}
    if method == "checkBeforeAccept":
        return {"checkBeforeAcceptResult": check_before_accept(a("dataVision"), a("keyCode"), a("jgsyCode"))}
    if method == "sendData":
        return {"sendDataResult": send("smz", a("jgsyCode"))}
    if method == "sendBzhzData":
        return {"sendBzhzDataResult": send("bzhz", a("jgsyCode"))}
    if method == "setFkState":
        return {"setFkStateResult": set_fk_state(a("dataVision"), a("keyCode"), a("jgsyCode"))}
    return None


def my_web_service(method, a):
    if method == "webTest":
        return {"webTestResult": a("txt")}
    if method == "GetDownLoadUrl":
        url, new_vision = get_download_url(a("Vision") or "0")
        return {"url": url, "newVision": new_vision}
    return None


SERVICES = {"/datatransferws.asmx": data_transfer, "/mywebservice.asmx": my_web_service}


class Handler(BaseHTTPRequestHandler):
    def _send(self, code, body, ctype):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        parts = [p for p in self.path.split("?")[0].split("/") if p]
        if len(parts) == 2 and parts[0] == "AzUpgrade" and parts[1] != "versions.txt":
            f = path("ws", "AzUpgrade", os.path.basename(parts[1]))
            if os.path.isfile(f):
                with open(f, "rb") as fh:
                    return self._send(200, fh.read(), "application/octet-stream")
        self._send(404, b"not found", "text/plain")

    def do_POST(self):
        service = SERVICES.get("/" + "/".join(p for p in self.path.split("?")[0].split("/") if p).lower())
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            call = ET.fromstring(body).find("{%s}Body" % SOAP)[0]
            method = call.tag.split("}")[-1]

            def arg(name):
                e = call.find("{%s}%s" % (NS, name))
                return "" if e is None or e.text is None else e.text

            result = service(method, arg) if service else None
        except Exception as ex:
            return self._fault("soap:Client", str(ex))
        if result is None:
            return self._fault("soap:Client", "unknown method")
        inner = "".join("<%s>%s</%s>" % (k, escape(v), k) for k, v in result.items())
        xml = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body>'
               '<%sResponse xmlns="%s">%s</%sResponse></soap:Body></soap:Envelope>') % (SOAP, method, NS, inner, method)
        self._send(200, xml.encode("utf-8"), "text/xml; charset=utf-8")

    def _fault(self, code, text):
        xml = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s"><soap:Body><soap:Fault>'
               '<faultcode>%s</faultcode><faultstring>%s</faultstring></soap:Fault></soap:Body></soap:Envelope>') % (SOAP, code, escape(text))
        self._send(500, xml.encode("utf-8"), "text/xml; charset=utf-8")

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.log_date_time_string(), fmt % args))


def main():
    global ROOT
    p = argparse.ArgumentParser()
    p.add_argument("--root", default=os.environ.get("ORGCERT_SRV_DIR", "/tmp/orgcert-servers"))
    p.add_argument("--port", type=int, default=8081)
    o = p.parse_args()
    ROOT = o.root
    os.makedirs(path("ws", "AzUpgrade"), exist_ok=True)
    os.makedirs(path("ftp"), exist_ok=True)
    ThreadingHTTPServer(("127.0.0.1", o.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
