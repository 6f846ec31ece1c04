using System.Runtime.CompilerServices;

// The tests drive the window's handlers and the worker classes.
[assembly: InternalsVisibleTo("Backend.Tests")]
