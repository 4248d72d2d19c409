using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Configurações do PDV")]
    public partial class Configurações_do_PDV
    {
    }
}
