using System;
using System.Web.UI;

public partial class LibraryMod_LibraryMaster : MasterPage
{
}
