bin/Interop.ZaltaLia.dll: src/*.cs
	mkdir -p bin
	mcs -target:library -out:$@ $^

bin/libole32.so: stubs/ole32.c
	mkdir -p bin
	gcc -shared -fPIC -o $@ $<

bin/Example.exe: example/Example.cs bin/Interop.ZaltaLia.dll
	mcs -r:bin/Interop.ZaltaLia.dll -out:$@ $<

example: bin/Example.exe bin/libole32.so
	LD_LIBRARY_PATH=bin mono $<

test: bin/Example.exe bin/libole32.so
	LD_LIBRARY_PATH=bin mono $< | diff tests/expected.txt -
	@echo "1 passed, 0 failed"

.PHONY: example test
