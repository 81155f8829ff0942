#!/usr/bin/env python3
"""Stand-in for the ESP8266 I/O board (a device that is not here); not the board's firmware.

Listens on 127.0.0.1:PUERTO and answers the commands that src/ESP8266.cs sends, one command per
connection, printing each message it receives as the board's serial port would show it.

    python3 stubs/placa_esp8266.py PUERTO [--entradas 1010] [--adc 102340950007]
"""
import argparse
import datetime
import socketserver
import sys
import time

estado = {"reles": ["0"] * 4, "rtc": 0, "rtc_puesto": time.time()}


def segundos(cuatro_bytes):
    return int.from_bytes(cuatro_bytes, "big")


class Placa(socketserver.BaseRequestHandler):
    def handle(self):
        mensaje = self.request.recv(66000)
        print("Recibido:", mensaje)
        if mensaje.startswith(b"AT_START>"):
            for linea in mensaje[len(b"AT_START>"):].decode("latin-1").split("\r\n"):
                if linea:
                    print("  al módulo WiFi:", linea)
            return
        if mensaje == b"GET_RELES":
            respuesta = "Ok" + "".join(estado["reles"])
        elif mensaje.startswith(b"SET_RELE") and len(mensaje) == 11 and mensaje[9:10] == b"=":
            estado["reles"][mensaje[8] - ord("0")] = chr(mensaje[10])
            respuesta = "Ok"
        elif mensaje == b"GET_PORTS":
            respuesta = "Ok" + opciones.entradas
        elif mensaje == b"GET_ADC":
            respuesta = "Ok" + opciones.adc
        elif mensaje.startswith(b"SET_DAC="):
            print("  DAC =", mensaje[8:].decode("latin-1"))
            respuesta = "Ok"
        elif mensaje.startswith(b"SET_RTC=") and len(mensaje) == 12:
            estado["rtc"], estado["rtc_puesto"] = segundos(mensaje[8:]), time.time()
            respuesta = "Ok"
        elif mensaje == b"GET_RTC":
            ahora = estado["rtc"] + int(time.time() - estado["rtc_puesto"])
            print("  RTC:", datetime.datetime.fromtimestamp(ahora, datetime.timezone.utc).strftime("%d/%m/%Y %H:%M:%S"))
            respuesta = "Ok"
        elif mensaje.startswith(b"SET_SERVER_PORT=") and len(mensaje) == 20:
            print("  nuevo puerto del server:", segundos(mensaje[16:]))
            respuesta = "Ok"
        else:
            respuesta = "Error"
        print("Respuesta:", respuesta)
        self.request.sendall(respuesta.encode("ascii"))


parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
parser.add_argument("puerto", type=int)
parser.add_argument("--entradas", default="0000")
parser.add_argument("--adc", default="0" * 12)
opciones = parser.parse_args()
sys.stdout.reconfigure(line_buffering=True)

socketserver.TCPServer.allow_reuse_address = True
with socketserver.TCPServer(("127.0.0.1", opciones.puerto), Placa) as servidor:
    print("Placa ESP8266 simulada en 127.0.0.1:%d" % opciones.puerto)
    servidor.serve_forever()
