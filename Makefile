LIB = stubs/libpdf.dll.so

test: $(LIB)
	LD_LIBRARY_PATH=$(CURDIR)/stubs dotnet test tests

$(LIB): stubs/pdf.cpp
	g++ -shared -fPIC -o $@ $< `pkg-config --cflags --libs poppler-cpp`
