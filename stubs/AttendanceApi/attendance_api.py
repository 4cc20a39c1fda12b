#!/usr/bin/env python3
"""Stand-in for the attendance API of company 18 (not the real service): the small HTTP server that
CNRegistroEntradaSalida.MarcarAsistenciaPorApiDRAMEVO posts a student's code to (appSettings
UrlApiMarcacionDRAMEVO), on 127.0.0.1.

It takes a POST of JSON {"usuario", "clave", "codigoAlumnoAvanza"} on any path, looks the code up in its
data file and answers JSON as RespuestaApiMarcacionDRAMEVO reads it: success, message, deuda, color,
fechavencimiento. A known code is recorded in the marks file (one JSON line per mark) and answered
success "1"; an unknown code is refused: success "0" and a message, nothing recorded.

Data file (read on every request, so tests may write it at any time): a JSON object keyed by code,
    {"ABC123": {"nombre": "...", "deuda": "SI", "fechavencimiento": "2024-03-31"}, ...}
deuda ("SI"/"NO", default "NO") and fechavencimiento are optional.

Usage: attendance_api.py PORT DATA-FILE MARKS-FILE
"""
import datetime
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        try:
            body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
            codigo = str(json.loads(body or b"{}").get("codigoAlumnoAvanza") or "").strip()
        except ValueError:
            return self.answer(400, {"success": "0", "message": "Solicitud no válida"})
        with open(DATA, encoding="utf-8") as f:
            alumno = json.load(f).get(codigo)
        if alumno is None:
            return self.answer(200, {"success": "0", "message": "Código " + codigo + " no registrado",
                                     "deuda": "NO", "color": "", "fechavencimiento": ""})
        ahora = datetime.datetime.now().replace(microsecond=0)
        with open(MARKS, "a", encoding="utf-8") as f:
            f.write(json.dumps({"codigo": codigo, "fecha": ahora.isoformat(sep=" ")}) + "\n")
        deuda = alumno.get("deuda", "NO")
        self.answer(200, {"success": "1",
                          "message": "Asistencia registrada " + alumno.get("nombre", codigo) + " " + ahora.strftime("%H:%M"),
                          "deuda": deuda, "color": "red" if deuda.strip().upper() == "SI" else "green",
                          "fechavencimiento": alumno.get("fechavencimiento", "")})

    def answer(self, status, reply):
        data = json.dumps(reply, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *args):
        sys.stderr.write("attendance_api: " + fmt % args + "\n")


if __name__ == "__main__":
    port, DATA, MARKS = int(sys.argv[1]), sys.argv[2], sys.argv[3]
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
