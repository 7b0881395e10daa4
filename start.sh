#!/bin/sh
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
nginx -c "$PWD/nginx.conf"
