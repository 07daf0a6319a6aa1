#!/usr/bin/env bash
# Builds the control and serves src/ with Apache and mod_mono at http://localhost/spin/Default.aspx
set -e
cd "$(dirname "$0")"
dotnet build src -o src/bin
rm -rf /var/www/html/spin
cp -r src /var/www/html/spin
echo 'MonoApplications default "/spin:/var/www/html/spin"' > /etc/apache2/conf-enabled/spin.conf
apache2ctl restart
