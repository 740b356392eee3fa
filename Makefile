SRC = $(wildcard src/*.cs)

Updater.exe: $(SRC)
	mcs -target:winexe -r:System.Windows.Forms.dll -out:$@ $(SRC)

UpdaterTest.exe: $(SRC) tests/UpdaterTest.cs
	mcs -r:System.Windows.Forms.dll -main:Startup.UpdaterTest -out:$@ $^

test: Updater.exe UpdaterTest.exe
	xvfb-run -a mono UpdaterTest.exe

.PHONY: test
