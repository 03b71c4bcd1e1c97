# make test: builds the program, its tests and the stand-ins of stubs/, then runs every test under Xvfb
#            with the openbox window manager (minimizing to the tray needs one) and a trayer panel as
#            tray and taskbar; without Xinerama, Mono takes the working area from the window manager.
# make run:  builds them and starts the program on this display with the stand-ins of stubs/.
BIN        := src/bin/Debug
TEST_BIN   := tests/InternetSpeed.Tests/bin/Debug
STUB_PORT  ?= 8089
# A folder under /tmp holding the names of the Windows programs the menu opens, each a link to
# stubs/winprog, and the donation address (Mono starts an address as a path below the current folder).
LINKS      ?= /tmp/InternetSpeed-stubs
WINPROGS   := snippingtool NCPA.cpl ms-settings:network-status resmon taskmgr msinfo32 inetcpl.cpl \
              sysdm.cpl control appwiz.cpl desk.cpl shell:Downloads
DONATION   := $(shell sed -n '/"strUrlDonation"/{n;s/.*<value>\(.*\)<\/value>.*/\1/p}' src/Resources/CommonRes.resx)
# The tests' panel: trayer, the system tray and a 40 px taskbar strip at the bottom, in the blue 0x3355aa.
PANEL      := --edge bottom --align right --widthtype pixel --width 1280 --heighttype pixel --height 40 \
              --SetDockType true --SetPartialStrut true --tint 0x3355aa --transparent true --alpha 0
STUBS_ENV  := PATH="$(LINKS):$$PATH" http_proxy=http://127.0.0.1:$(STUB_PORT)/

.PHONY: build run test links

# The program runs under a copy of mono named after it (InternetSpeed beside the .exe), so that its
# process bears its name as on Windows and Common.PriorProcess finds a running instance.
build:
	xbuild /nologo /verbosity:quiet InternetSpeed.sln
	gcc -shared -fPIC -o $(BIN)/libwininet.so stubs/wininet.c
	cp $(BIN)/libwininet.so $(TEST_BIN)/
	cp "$$(readlink -f "$$(command -v mono)")" $(BIN)/InternetSpeed
	cp $(BIN)/InternetSpeed $(TEST_BIN)/

links:
	for name in $(WINPROGS) $(DONATION); do mkdir -p "$$(dirname "$(LINKS)/$$name")"; \
	  ln -sf "$(CURDIR)/stubs/winprog" "$(LINKS)/$$name"; done

run: build links
	python3 stubs/internet.py $(STUB_PORT) & server=$$!; \
	cd $(LINKS) && $(STUBS_ENV) "$(CURDIR)/$(BIN)/InternetSpeed" "$(CURDIR)/$(BIN)/InternetSpeed.exe"; kill $$server

test: build links
	rm -rf "$(LINKS)/config" "$(LINKS)/winprog.log"; python3 stubs/internet.py $(STUB_PORT) & server=$$!; \
	cd $(LINKS) && $(STUBS_ENV) XDG_CONFIG_HOME="$(LINKS)/config" WINPROG_LOG="$(LINKS)/winprog.log" \
	  xvfb-run -a -s "-screen 0 1280x800x24 -extension RANDR -extension XINERAMA" sh -c 'openbox >/dev/null 2>&1 & sleep 1; \
	  trayer $(PANEL) >/dev/null 2>&1 & sleep 1; nunit-console -nologo -noshadow "$(CURDIR)/$(TEST_BIN)/InternetSpeed.Tests.dll"'; \
	status=$$?; kill $$server; exit $$status
