/*
 * Declares seven void callback signatures for window events, differing only in what they carry:
 * nothing, three or four doubles, a CIPJ, two strings, or an int with a string.
 */
namespace RenlaLio.Core.GXNetX.Windows;


#pragma warning disable IDE1006 // Naming Styles
/// <summary>
/// The IDE1006 suppression has no matching restore, so it covers naming-style warnings to the end
/// of the file.
/// </summary>
public delegate void ChangeAreaDelegate(double A_0, double A_1, double A_2, double A_3);


#pragma warning disable IDE1006 // Naming Styles
public delegate void ChangeLocationDelegate(double A_0, double A_1, double A_2);


#pragma warning disable IDE1006 // Naming Styles
public delegate void ChangeProjectionDelegate(CIPJ A_0);


#pragma warning disable IDE1006 // Naming Styles
public delegate void FlushDelegate();


#pragma warning disable IDE1006 // Naming Styles
public delegate void GeneralInfoDelegate(string A_0, string A_1);


#pragma warning disable IDE1006 // Naming Styles
public delegate void ShowHelpDelegate();


#pragma warning disable IDE1006 // Naming Styles
public delegate void ToolCommandDelegate(int A_0, string A_1);
