/*
 * Handler signature for FScanStem.LaattijdigAanwezig, which receives the attendance record found
 * by scanned number.
 */
using Cytato.Data.Ava.Modules.AVA.Data;

namespace AVA.Modules.AVA
{
	public delegate void LaattijdigAanwezigEventHandler(Aanwezigheid aanwezigheid);
}
