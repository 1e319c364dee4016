# make test: builds the program, the card reader stand-in and the tests, and runs the tests under Xvfb.
# make run: builds and starts the program (under Xvfb where there is no desktop: xvfb-run -a make run).
CONFIG ?= Debug
APP = src/bin/$(CONFIG)/net48
TESTS = tests/bin/$(CONFIG)/net48
NUGET_PACKAGES ?= $(shell dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
RUNNER = $(NUGET_PACKAGES:%/=%)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

build:
	dotnet build tests/ICCardMgr.Tests.csproj -c $(CONFIG)
	for d in $(APP) $(TESTS); do \
		gcc -shared -fPIC -O2 -o $$d/libmwic_32.so stubs/reader/reader.c && ln -sf libmwic_32.so $$d/libICReader.so || exit 1; \
	done

test: build
	mkdir -p "$(HOME)/Desktop" # Mono's file dialog falls back to it when its last folder is gone
	xvfb-run -a mono $(RUNNER) $(TESTS)/ICCardMgr.Tests.dll -noshadow -parallel none

run: build
	cd $(APP) && mono ICCardMgr.exe

.PHONY: build test run
