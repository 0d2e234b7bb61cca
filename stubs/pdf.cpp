// Stand-in for the native pdf.dll: hands the extraction to Debian's poppler (poppler-cpp).
#include <cstdio>
#include <memory>
#include <poppler-document.h>
#include <poppler-page.h>

extern "C" int _startPDFExtraction(const char *pdf, const char *out)
{
    if (!pdf || !out) return -1;
    std::unique_ptr<poppler::document> doc(poppler::document::load_from_file(pdf));
    FILE *f = doc ? fopen(out, "wb") : nullptr;
    if (!f) return -1;
    for (int i = 0; i < doc->pages(); ++i)
    {
        std::unique_ptr<poppler::page> page(doc->create_page(i));
        auto text = page ? page->text().to_utf8() : std::vector<char>();
        fwrite(text.data(), 1, text.size(), f);
    }
    int failed = ferror(f);
    return fclose(f) || failed ? -1 : 0;
}
