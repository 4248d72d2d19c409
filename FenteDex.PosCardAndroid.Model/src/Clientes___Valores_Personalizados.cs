using System.ComponentModel.DataAnnotations.Schema;

namespace FenteDex.PosCardAndroid.Model
{
    [Table("Clientes - Valores Personalizados")]
    public partial class Clientes___Valores_Personalizados
    {
    }
}
