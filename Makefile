# The code's Windows paths (backslashes) stand under Mono, and Mono finds the stand-in user32 here.
export MONO_IOMAP := all
export LD_LIBRARY_PATH := $(CURDIR)/stubs
# Windows Forms needs a display: without one, Xvfb serves.
DISPLAY_RUN := $(if $(DISPLAY),,xvfb-run -a)

stubs/libuser32.so: stubs/user32.c
	gcc -shared -fPIC -o $@ $<

test: stubs/libuser32.so
	$(DISPLAY_RUN) dotnet test tests

run: stubs/libuser32.so
	dotnet build src
	$(DISPLAY_RUN) mono src/bin/Debug/net48/DeskTopBackImg.exe

.PHONY: test run
