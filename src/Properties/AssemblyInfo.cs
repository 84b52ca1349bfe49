[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ConfiguteTool.Tests")]
