src/bin/Rss.dll: stubs/Rss.cs
	mkdir -p src/bin && mcs -t:library -r:System.Xml.Linq -out:$@ $<

run: src/bin/Rss.dll
	fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf

test: src/bin/Rss.dll
	sh tests/feed.sh

.PHONY: run test
