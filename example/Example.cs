#:project ../src/LowLevelPdf.csproj
// Usage: dotnet run example/Example.cs <pdf> <output text file>
var pdf = new LowLevelPdf.pdfToText { input = args[0], output = args[1] };
Console.WriteLine(pdf.ExtractPdfToText());
