#!/usr/bin/env bash
# Stand-in for the weighing terminal's FTP server, for this project's tests and runs: Debian's
# vsftpd (installed by .ci/run, nothing is installed here) on 127.0.0.1:21 with one local account
# whose home holds the terminal's folders Terminal/Tables, Terminal/HIS and Terminal/SKBMP/color.
# Runs as root; vsftpd goes to the background. Account: FTP_USER / FTP_PASSWORD (terminal/terminal).
set -euo pipefail
user=${FTP_USER:-terminal}
password=${FTP_PASSWORD:-terminal}

id "$user" >/dev/null 2>&1 || useradd -m -s /bin/bash "$user"
echo "$user:$password" | chpasswd
home=$(getent passwd "$user" | cut -d: -f6)
mkdir -p "$home/Terminal/Tables" "$home/Terminal/HIS" "$home/Terminal/SKBMP/color"
chown -R "$user:" "$home/Terminal"

if (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null; then
    pgrep -f "vsftpd /tmp/ftp-stub/vsftpd.conf" >/dev/null && { echo "vsftpd already runs on 127.0.0.1:21"; exit 0; }
    # The package's own daemon (started by its install where an init system runs) holds port 21.
    service vsftpd stop >/dev/null 2>&1 || true
fi
mkdir -p /var/run/vsftpd/empty /tmp/ftp-stub
cat > /tmp/ftp-stub/vsftpd.conf <<CONF
listen=YES
listen_ipv6=NO
listen_address=127.0.0.1
listen_port=21
background=YES
anonymous_enable=NO
local_enable=YES
write_enable=YES
local_umask=022
pam_service_name=vsftpd
secure_chroot_dir=/var/run/vsftpd/empty
seccomp_sandbox=NO
isolate=NO
isolate_network=NO
pasv_min_port=30000
pasv_max_port=30099
vsftpd_log_file=/tmp/ftp-stub/vsftpd.log
CONF
/usr/sbin/vsftpd /tmp/ftp-stub/vsftpd.conf
for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null && { echo "vsftpd on 127.0.0.1:21, user $user, home $home"; exit 0; }
    sleep 0.2
done
echo "vsftpd did not start" >&2
exit 1
