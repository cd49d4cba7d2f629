[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SearchLAN.Tests")]
