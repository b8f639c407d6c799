# Stands in for the company FTP server at p_company.c_ip (receipt images, logo, client backup):
# Debian's python3-pyftpdlib, as `python3 -m pyftpdlib -w` runs it, with one difference: SIZE is
# answered whatever the TYPE. Mono's FtpWebRequest sends SIZE without a TYPE I before it (Windows
# .NET sends TYPE I first), and pyftpdlib refuses SIZE in the default ASCII type.
# Usage: python3 ftpserver.py PORT FOLDER USER PASSWORD   (listens on 127.0.0.1 only)
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class Handler(FTPHandler):
    def ftp_SIZE(self, path):
        kept, self._current_type = self._current_type, 'i'
        try:
            FTPHandler.ftp_SIZE(self, path)
        finally:
            self._current_type = kept


port, folder, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
Handler.authorizer = DummyAuthorizer()
Handler.authorizer.add_user(user, password, folder, perm='elradfmwMT')
FTPServer(('127.0.0.1', port), Handler).serve_forever()
