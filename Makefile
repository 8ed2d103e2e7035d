MCS = mcs -r:System.Web.Services

AtlConverterService.dll: src/AtlConverterService.cs
	$(MCS) -t:library -out:$@ $<

Example.exe: example/Example.cs AtlConverterService.dll
	$(MCS) -r:AtlConverterService.dll -out:$@ $<

test: Example.exe
	stubs/atl_converter_service.py 8080 & sleep 3; \
	mono Example.exe http://127.0.0.1:8080/ 212 | diff - tests/expected.txt; rc=$$?; kill $$!; exit $$rc
