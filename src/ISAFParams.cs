// Conversion of LibSafParams.h to C#
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace Mellaria.SAF.SAFParamsTypeLib
{
	/// <summary>
	/// Public interface that describes the behavior of the SAFParams collection returned by the Kernel's Params method plus all extensions offered by SAFExtensions.
    /// SAFParams is a string-valued collection and its completely dynamic--in the sense that any string passed in as a "key" generates a result.
    /// For the result we use this.Value.
    /// This is because some parameters have names that are reserved words or symbols, thus not accessible as straight numeric prefixes.
    /// </summary>
    [Guid("2FA322F6-36F5-4887-BA71-A73EB651D01E")]
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISAFParams  : IEnumerable
	{
        /// <summary>
        /// Returns the number of parameters defined.
        /// </summary>
        [DispId(1610809345)] int Count();

        /// <summary>
        /// Default property that takes or returns a value. this.Value is inadequate to serve that same purpose because of naming conventions.
        /// The C# compiler cannot figure out how to convert from a string indexer to a numeric value so we go to object here.
        /// </summary>
        [DispId(0)] object this[string index = ""] { get; set; }

        /// <summary>
        /// Returns the name of a parameter. Name may not exactly match the name with which the parameter was added.
        /// Instead we keep a list of assumed names as we have no way of intuiting natural aliases.
        /// </summary>
        [DispId(1610809349)] string Name { get; }

        /// <summary>
        /// Returns the value associated with this.Name.
        /// </summary>
        [ComVisible(false)]  // "value" is a keyword
        object Value { get; set; }

        /// <summary>
        /// Remove a parameter with a given name.
        /// </summary>
        [DispId(1610809346)] void Remove(string n);

        /// <summary>
        /// Returns true if a given parameter name is defined. We can't get around having to check for an empty string for every language.
        /// </summary>
        [DispId(1610809347)] bool Exists(string n);

        /// <summary>
        /// Removes all named parameters from the SAFTypeLibraryClass for this process.
        /// </summary>
        [DispId(1610809348)] void Clear();
        
        // == Below here useful only for COM interop ==

        /// <summary>
        ///  Returns an enumerator so the number of parameters can be determined and each entry returned. Not defined in HTML documentation, but needed.
        /// </summary>
        [DispId(-4)] IEnumerator NewEnum();

        /// <summary>
        /// Returns the string representation of the value associated with an index.
        /// </summary>
        [ComVisible(false)]
        string ToString(string index = "", object value = null);

        /// <summary>
        /// Returns the boolean representation of the value associated with an index.
        /// </summary>
        [ComVisible(false)]
        bool ToBoolean(string index = "", object value = null);
    }
}
