# Stand-in for the FTP server of 006_PulserServer (ftp://<server address>:21): Debian's pyftpdlib
# serving FOLDER on 127.0.0.1:21 to the user and password text the code names, as they stand.
#   /usr/bin/python3 server.py FOLDER   (start.sh starts it)
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class Handler(FTPHandler):
    # Mono's FtpWebRequest asks SIZE without TYPE I; IIS answers it in ASCII mode, pyftpdlib would refuse.
    def ftp_SIZE(self, path):
        mode, self._current_type = self._current_type, 'i'
        try:
            return FTPHandler.ftp_SIZE(self, path)
        finally:
            self._current_type = mode


authorizer = DummyAuthorizer()
authorizer.add_user("Administrator", "FTP_PASSWORD", sys.argv[1], perm="elradfmwMT")
Handler.authorizer = authorizer
FTPServer(("127.0.0.1", 21), Handler).serve_forever()
