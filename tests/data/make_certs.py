#!/usr/bin/env python3
"""Makes the test certificates: chain.pem (a leaf with two embedded SCTs, then its issuer),
nosct.pem (a leaf without SCTs, then the issuer) and logs.txt (the base64 SubjectPublicKeyInfo
of each P-256 test log that signed an SCT). The SCTs are signed as RFC 6962 says for a
precertificate entry: over the issuer key hash and the leaf's TBS without the SCT extension."""
import base64, datetime, hashlib, os, struct
from cryptography import x509
from cryptography.x509.oid import NameOID
from cryptography.hazmat.primitives import hashes, serialization
from cryptography.hazmat.primitives.asymmetric import ec, utils

here = os.path.dirname(os.path.abspath(__file__))
SCT_OID = x509.ObjectIdentifier("1.3.6.1.4.1.11129.2.4.2")
spki = lambda k: k.public_key().public_bytes(serialization.Encoding.DER, serialization.PublicFormat.SubjectPublicKeyInfo)
name = lambda cn: x509.Name([x509.NameAttribute(NameOID.COMMON_NAME, cn)])

ca_key = ec.generate_private_key(ec.SECP256R1())
ca = (x509.CertificateBuilder().subject_name(name("Test CA")).issuer_name(name("Test CA"))
      .public_key(ca_key.public_key()).serial_number(1)
      .not_valid_before(datetime.datetime(2026, 1, 1)).not_valid_after(datetime.datetime(2030, 1, 1))
      .add_extension(x509.BasicConstraints(ca=True, path_length=None), critical=True)
      .sign(ca_key, hashes.SHA256()))

leaf_key = ec.generate_private_key(ec.SECP256R1())
def leaf_builder():
    return (x509.CertificateBuilder().subject_name(name("test.example")).issuer_name(ca.subject)
            .public_key(leaf_key.public_key()).serial_number(4242)
            .not_valid_before(datetime.datetime(2026, 9, 1)).not_valid_after(datetime.datetime(2027, 3, 1))
            .add_extension(x509.BasicConstraints(ca=False, path_length=None), critical=False))

plain = leaf_builder().sign(ca_key, hashes.SHA256())
tbs = plain.tbs_certificate_bytes
issuer_key_hash = hashlib.sha256(spki(ca)).digest()

def sct(log_key, timestamp, short_r):
    signed = (b"\x00\x00" + struct.pack(">Q", timestamp) + b"\x00\x01" + issuer_key_hash
              + len(tbs).to_bytes(3, "big") + tbs + b"\x00\x00")
    while True:  # with short_r, r is DER-encoded in fewer than 32 bytes (a leading zero byte)
        sig = log_key.sign(signed, ec.ECDSA(hashes.SHA256()))
        r, s = utils.decode_dss_signature(sig)
        if (r.bit_length() < 248) == short_r and s.bit_length() > 248:
            break
    body = (b"\x00" + hashlib.sha256(spki(log_key)).digest() + struct.pack(">Q", timestamp)
            + b"\x00\x00" + b"\x04\x03" + struct.pack(">H", len(sig)) + sig)
    return struct.pack(">H", len(body)) + body

logs = [ec.generate_private_key(ec.SECP256R1()) for _ in range(2)]
scts = b"".join(sct(k, 1788000000000 + i, i == 1) for i, k in enumerate(logs))
tls_list = struct.pack(">H", len(scts)) + scts
assert 127 < len(tls_list) < 256
ext_value = b"\x04\x81" + bytes([len(tls_list)]) + tls_list
leaf = leaf_builder().add_extension(x509.UnrecognizedExtension(SCT_OID, ext_value), critical=False).sign(ca_key, hashes.SHA256())

pem = lambda *certs: b"".join(c.public_bytes(serialization.Encoding.PEM) for c in certs)
open(os.path.join(here, "chain.pem"), "wb").write(pem(leaf, ca))
open(os.path.join(here, "nosct.pem"), "wb").write(pem(plain, ca))
open(os.path.join(here, "logs.txt"), "w").write("".join(base64.b64encode(spki(k)).decode() + "\n" for k in logs))
