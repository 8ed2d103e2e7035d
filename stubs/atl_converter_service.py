#!/usr/bin/python3
# Stand-in for the AtlConverter SOAP service, on this machine.
import sys
from wsgiref.simple_server import make_server
from spyne import Application, Double, ServiceBase, rpc
from spyne.protocol.soap import Soap11
from spyne.server.wsgi import WsgiApplication


class AtlConverterService(ServiceBase):
    @rpc(Double, _returns=Double)
    def ConvertF2C(ctx, dFahr):
        return (dFahr - 32) * 5 / 9

    @rpc(Double, _returns=Double)
    def ConvertC2F(ctx, dCelsius):
        return dCelsius * 9 / 5 + 32


app = Application([AtlConverterService], 'urn:AtlConverterService',
                  in_protocol=Soap11(), out_protocol=Soap11())
make_server('127.0.0.1', int(sys.argv[1]), WsgiApplication(app)).serve_forever()
