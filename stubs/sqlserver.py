#!/usr/bin/env python3
# Stand-in for a SQL Server: listens on 127.0.0.1:1433, where SqlClient goes for Data Source ".",
# and speaks just the TDS that the project's connection uses: PRELOGIN, LOGIN7 with a Windows
# login (NTLM in SPNEGO, any account is taken) or a SQL login, and SQL batches. A batch is
# answered with one row holding each SERVERPROPERTY('<name>') of it, in order, from the settings
# SQL_PRODUCT_VERSION and SQL_PRODUCT_LEVEL; any other name is NULL. It runs until it is ended.
import os
import re
import socketserver
import struct

PROPERTIES = {
	"productversion": os.environ.get("SQL_PRODUCT_VERSION"),
	"productlevel": os.environ.get("SQL_PRODUCT_LEVEL"),
}

REPLY = 4
PRELOGIN, LOGIN7, SSPI, BATCH = 0x12, 0x10, 0x11, 0x01
NTLMSSP_OID = bytes.fromhex("2b06010401823702020a")
LATIN1_CI_AS = bytes.fromhex("0904d00034")


def der(tag, content):
	n = len(content)
	size = bytes([n]) if n < 128 else bytes([0x82]) + struct.pack(">H", n)
	return bytes([tag]) + size + content


def ntlm_challenge():
	# NTLM CHALLENGE: empty TargetName and TargetInfo, flags UNICODE, SIGN and SEAL.
	return (b"NTLMSSP\0" + struct.pack("<I", 2) + struct.pack("<HHI", 0, 0, 56) + struct.pack("<I", 0x31)
		+ os.urandom(8) + bytes(8) + struct.pack("<HHI", 0, 0, 56) + bytes.fromhex("0601b11d0000000f"))


def neg_token_resp(token):
	# SPNEGO NegTokenResp, negState accept-incomplete, mech NTLMSSP.
	return der(0xA1, der(0x30, der(0xA0, der(0x0A, b"\x01")) + der(0xA1, der(0x06, NTLMSSP_OID)) + der(0xA2, der(0x04, token))))


def b_varchar(text):
	data = text.encode("utf-16-le")
	return bytes([len(text)]) + data


def done(status=0, count=0):
	return b"\xfd" + struct.pack("<HHQ", status, 0, count)


def login_ack():
	body = b"\x01" + bytes.fromhex("74000004") + b_varchar("Microsoft SQL Server") + bytes([10, 0, 0, 0])
	return b"\xad" + struct.pack("<H", len(body)) + body + done()


def result(names):
	meta = b"\x81" + struct.pack("<H", len(names))
	row = b"\xd1"
	for name in names:
		meta += struct.pack("<IH", 0, 1) + b"\xe7" + struct.pack("<H", 8000) + LATIN1_CI_AS + b_varchar("")
		value = PROPERTIES.get(name.lower())
		if value is None:
			row += b"\xff\xff"
		else:
			data = value.encode("utf-16-le")
			row += struct.pack("<H", len(data)) + data
	return meta + row + done(0x10, 1)


class Connection(socketserver.BaseRequestHandler):
	def read_message(self):
		kind, payload = None, b""
		while True:
			header = self.read(8)
			if header is None:
				return None, None
			kind, status, length = struct.unpack(">BBH", header[:4])
			payload += self.read(length - 8) or b""
			if status & 1:
				return kind, payload

	def read(self, n):
		data = b""
		while len(data) < n:
			chunk = self.request.recv(n - len(data))
			if not chunk:
				return None
			data += chunk
		return data

	def send(self, payload):
		self.request.sendall(struct.pack(">BBHHBB", REPLY, 1, len(payload) + 8, 0, 1, 0) + payload)

	def handle(self):
		while True:
			kind, payload = self.read_message()
			if kind is None:
				return
			if kind == PRELOGIN:
				# VERSION and ENCRYPTION (2, not supported).
				self.send(bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF]) + bytes([10, 0, 0, 0, 0, 0]) + b"\x02")
			elif kind == LOGIN7 and struct.unpack("<H", payload[80:82])[0] > 0:
				token = neg_token_resp(ntlm_challenge())
				self.send(b"\xed" + struct.pack("<H", len(token)) + token)
			elif kind in (LOGIN7, SSPI):
				self.send(login_ack())
			elif kind == BATCH:
				text = payload[struct.unpack("<I", payload[:4])[0]:].decode("utf-16-le")
				self.send(result(re.findall(r"SERVERPROPERTY\s*\(\s*'(\w+)'\s*\)", text, re.IGNORECASE)))
			else:
				self.send(done())


if __name__ == "__main__":
	socketserver.ThreadingTCPServer.allow_reuse_address = True
	socketserver.ThreadingTCPServer.daemon_threads = True
	with socketserver.ThreadingTCPServer(("127.0.0.1", 1433), Connection) as server:
		server.serve_forever()
