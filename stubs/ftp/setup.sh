#!/bin/bash
# Stand-in FTP host for Common's FtpHelper: Debian's vsftpd on 127.0.0.1:2121 when it is not
# running, anonymous login (any password) with upload, mkdir, rename and delete in /data.
# Usage: bash stubs/ftp/setup.sh   (vsftpd is installed by .ci/run)
set -e
ROOT=/srv/ftp-stand-in
mkdir -p $ROOT/data /var/run/vsftpd/empty
chown root:root $ROOT && chmod 555 $ROOT
chown ftp:ftp $ROOT/data 2>/dev/null || chown nobody $ROOT/data
CONF=/tmp/vsftpd-stand-in.conf
cat > $CONF <<CONF
listen=YES
listen_ipv6=NO
listen_address=127.0.0.1
listen_port=2121
background=YES
anonymous_enable=YES
local_enable=NO
no_anon_password=YES
anon_root=$ROOT
write_enable=YES
anon_upload_enable=YES
anon_mkdir_write_enable=YES
anon_other_write_enable=YES
anon_world_readable_only=NO
anon_umask=022
pasv_enable=YES
pasv_address=127.0.0.1
pasv_min_port=30000
pasv_max_port=30100
port_enable=YES
connect_from_port_20=NO
seccomp_sandbox=NO
secure_chroot_dir=/var/run/vsftpd/empty
CONF
if ! (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; then
  vsftpd $CONF
  for i in $(seq 1 20); do (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && break; sleep 0.2; done
fi
