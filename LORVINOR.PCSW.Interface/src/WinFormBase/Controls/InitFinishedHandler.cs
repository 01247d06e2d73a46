/*
 * Handler receiving caption, hint and repository entry Hashtables when initialisation finishes.
 */
using System.Collections;

namespace LORVINOR.PCSW.Interface.WinFormBase.Controls
{
	public delegate void InitFinishedHandler(object sender, Hashtable captions, Hashtable hints, Hashtable repositoryEntries);
}
