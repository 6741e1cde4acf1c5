#!/usr/bin/env python3
"""Sustitutos locales (127.0.0.1) de los servicios externos de SyreZa, salvo SUNAT.

  servicios.py ruc PUERTO        consulta RUC (RutaConsultaRUC = http://127.0.0.1:PUERTO/ruc/{0}) desde contribuyentes.json
  servicios.py sbs PUERTO        proxy HTTP que contesta las paginas de tipo de cambio de www.sbs.gob.pe desde tipocambio.json
  servicios.py smtp PUERTO DIR   servidor SMTP sin SSL: guarda cada mensaje como DIR/*.eml
  servicios.py ticketera PUERTO DIR   impresora de tickets: guarda cada trabajo en bruto como DIR/*.bin
Solo la biblioteca estandar de Python 3.
"""
import asyncio
import datetime
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

AQUI = os.path.dirname(os.path.abspath(__file__))
HOST = "127.0.0.1"


def cargar(nombre):
    with open(os.path.join(AQUI, nombre), encoding="utf-8") as f:
        return json.load(f)


class Base(BaseHTTPRequestHandler):
    def responder(self, codigo, cuerpo, tipo):
        datos = cuerpo.encode("utf-8")
        self.send_response(codigo)
        self.send_header("Content-Type", tipo + "; charset=utf-8")
        self.send_header("Content-Length", str(len(datos)))
        self.end_headers()
        self.wfile.write(datos)


class Ruc(Base):
    """GET /ruc/NUMERO: JSON con los campos de RUCSunat; un RUC desconocido da una respuesta vacia
    (los llamadores la tratan como 'no encontrado')."""

    def do_GET(self):
        ruc = urlsplit(self.path).path.rstrip("/").rsplit("/", 1)[-1]
        fila = next((c for c in cargar("contribuyentes.json") if c["ruc"] == ruc), None)
        self.responder(200, json.dumps(fila, ensure_ascii=False) if fila else "", "application/json")


def tasa(fecha):
    """Tipo de cambio de la fecha o, si falta, de la ultima fecha anterior del archivo; None si no hay."""
    tasas = cargar("tipocambio.json")
    previas = [f for f in tasas if f <= fecha.isoformat()]
    if not previas:
        return None
    f = max(previas)
    return datetime.date.fromisoformat(f), tasas[f]


def fecha_sbs(texto):
    return datetime.datetime.strptime(texto, "%d/%m/%Y").date()


class Sbs(Base):
    """Proxy HTTP: el programa pide http://www.sbs.gob.pe/... con http_proxy apuntando aqui."""

    def do_GET(self):
        url = urlsplit(self.path)
        if url.hostname not in (None, "www.sbs.gob.pe", "sbs.gob.pe"):
            return self.responder(502, "Solo se atiende www.sbs.gob.pe", "text/plain")
        if url.path.lower().endswith("/tipo_cambio_moneda_excel.asp"):
            return self.excel(parse_qs(url.query))
        if url.path.lower().endswith("/tipocambiopromedio.aspx"):
            return self.promedio()
        self.responder(404, "No encontrado", "text/plain")

    def excel(self, q):
        # Fila de cabecera + una fila por dia (fecha, moneda, compra, venta): el lector toma td[6] y td[7].
        try:
            desde, hasta = fecha_sbs(q["fecha1"][0]), fecha_sbs(q.get("fecha2", q["fecha1"])[0])
        except (KeyError, ValueError):
            return self.responder(400, "fecha1/fecha2 deben ser dd/MM/yyyy", "text/plain")
        filas = ["<tr><td>FECHA</td><td>MONEDA</td><td>COMPRA</td><td>VENTA</td></tr>"]
        dia = desde
        while dia <= hasta and len(filas) <= 366:
            t = tasa(dia)
            if t:
                filas.append("<tr><td>%s</td><td>DOLAR DE N.A.</td><td>%s</td><td>%s</td></tr>"
                             % (dia.strftime("%d/%m/%Y"), t[1]["compra"], t[1]["venta"]))
            dia += datetime.timedelta(days=1)
        self.responder(200, "<html><body><table>%s</table></body></html>" % "".join(filas), "text/html")

    def promedio(self):
        # Fecha en el input ctl00_cphContent_rdpDate_dateInput; compra y venta en las dos celdas APLI_fila2.
        t = tasa(datetime.date.today())
        if not t:
            return self.responder(200, "<html><body><table><tr><th>Moneda</th></tr></table></body></html>", "text/html")
        fecha, valor = t
        self.responder(200, """<html><body><form>
<input id="ctl00_cphContent_rdpDate_dateInput" name="ctl00$cphContent$rdpDate$dateInput" value="%s" />
<table><tr><th>Moneda</th><th>Compra</th><th>Venta</th></tr>
<tr><td class="APLI_fila3">%s</td><td class="APLI_fila2">%s</td><td class="APLI_fila2">%s</td></tr></table>
</form></body></html>""" % (fecha.strftime("%d/%m/%Y"), "Dólar de N.A.", valor["compra"], valor["venta"]), "text/html")


def nombre_archivo(carpeta, extension):
    ahora = datetime.datetime.now().strftime("%Y%m%d-%H%M%S-%f")
    return os.path.join(carpeta, "%s.%s" % (ahora, extension))


async def smtp_sesion(lector, escritor, carpeta):
    def decir(linea):
        escritor.write((linea + "\r\n").encode("ascii"))

    decir("220 127.0.0.1 SMTP sustituto de SyreZa")
    auth = 0  # lineas pendientes de AUTH LOGIN/PLAIN: se acepta cualquier credencial
    while True:
        linea = await lector.readline()
        if not linea:
            break
        texto = linea.decode("utf-8", "replace").rstrip("\r\n")
        if auth:
            auth -= 1
            decir("334 UGFzc3dvcmQ6" if auth else "235 2.7.0 Autenticado")
            await escritor.drain()
            continue
        orden = texto[:4].upper()
        if orden == "EHLO":
            decir("250-127.0.0.1")
            decir("250-AUTH PLAIN LOGIN")
            decir("250 8BITMIME")
        elif orden == "HELO":
            decir("250 127.0.0.1")
        elif orden == "AUTH":
            partes = texto.split()
            login = len(partes) > 1 and partes[1].upper() == "LOGIN"
            auth = (2 if login else 1) - (len(partes) > 2)
            decir("235 2.7.0 Autenticado" if not auth else "334 VXNlcm5hbWU6" if auth == 2 else "334 UGFzc3dvcmQ6" if login else "334 ")
        elif orden == "DATA":
            decir("354 Termine con <CRLF>.<CRLF>")
            await escritor.drain()
            cuerpo = bytearray()
            while True:
                l = await lector.readline()
                if not l or l.rstrip(b"\r\n") == b".":
                    break
                cuerpo += l[1:] if l.startswith(b"..") else l
            with open(nombre_archivo(carpeta, "eml"), "wb") as f:
                f.write(bytes(cuerpo))
            decir("250 2.0.0 Mensaje guardado")
        elif orden == "QUIT":
            decir("221 2.0.0 Adios")
            await escritor.drain()
            break
        elif orden in ("MAIL", "RCPT", "RSET", "NOOP"):
            decir("250 2.0.0 OK")
        else:
            decir("502 5.5.2 Orden no soportada")  # STARTTLS incluido: el correo se configura sin SSL
        await escritor.drain()
    escritor.close()


async def ticketera_trabajo(lector, escritor, carpeta):
    datos = await lector.read()
    if datos:
        with open(nombre_archivo(carpeta, "bin"), "wb") as f:
            f.write(datos)
    escritor.close()


def tcp(sesion, puerto, carpeta):
    os.makedirs(carpeta, exist_ok=True)

    async def principal():
        servidor = await asyncio.start_server(lambda l, e: sesion(l, e, carpeta), HOST, puerto)
        async with servidor:
            await servidor.serve_forever()

    asyncio.run(principal())


def main(args):
    servicio, puerto = args[0], int(args[1])
    if servicio in ("ruc", "sbs"):
        ThreadingHTTPServer((HOST, puerto), Ruc if servicio == "ruc" else Sbs).serve_forever()
    elif servicio == "smtp":
        tcp(smtp_sesion, puerto, args[2])
    elif servicio == "ticketera":
        tcp(ticketera_trabajo, puerto, args[2])
    else:
        sys.exit(__doc__)


if __name__ == "__main__":
    main(sys.argv[1:])
