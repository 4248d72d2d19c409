/*
 * Builds the Entity Framework Core model for DbModel. It declares one-to-many relationships
 * between the entity tables and a single one-to-one relationship, marks selected string columns as
 * non-Unicode (some with a maximum length), and sets composite primary keys for four tables. Each
 * block calls modelBuilder.Entity<T> and configures one aspect; repeated calls for the same type
 * add to that type's configuration rather than replacing it. EF Core runs this once per context
 * type and caches the model, so queries elsewhere depend on the keys and navigations declared
 * here. The report methods, for example, join Códigos_de_Vendas, NotasFiscais_Itens and
 * NotasFiscais_Movimentos and include Modelo___Notas_Fiscais.
 */
using Microsoft.EntityFrameworkCore;

namespace FenteDex.PosCardAndroid.Model
{
	public partial class DbModel : DbContext
	{
		/// <summary>
		/// Every relationship names both navigations, and almost all name the foreign key. Calls
		/// without IsRequired(false) leave requiredness to the key's CLR type, so a non-nullable
		/// int makes the relationship required. Calls with it let the dependent exist with no
		/// principal.
		/// </summary>
		protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
			// DbModel derives directly from DbContext, whose OnModelCreating is empty, so this
			// call adds no configuration. Because it runs first, anything it did add would be
			// overridden by the blocks below.
			base.OnModelCreating(modelBuilder);

			// Bancos is the principal and Contas_Correntes the dependent holding the key in Banco.
			// IsRequired(false) lets an account have no bank. No OnDelete is given, so EF's
			// optional default, ClientSetNull, applies: tracked dependents get a null key when the
			// bank is deleted.
			modelBuilder.Entity<Bancos>(entity =>
			{
				entity.HasMany(e => e.Contas_Correntes)
					.WithOne(o => o.Bancos)
					.HasForeignKey(e => e.Banco)
					.IsRequired(false);
			});

			// Same optional pattern: automation sale rows point to a Bombas through Bomba. Later
			// blocks give Bombas its own optional parent, Tanques, and give these rows a second
			// optional parent, Impressoras_Fiscais, through IDECF.
			modelBuilder.Entity<Bombas>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Vendas___Automação)
					.WithOne(o => o.Bombas)
					.HasForeignKey(e => e.Bomba)
					.IsRequired(false);
			});

			// Unlike the two blocks that follow for the same principal, this one has no IsRequired
			// call. Whether a Movimentações_em_Vendas row must have a unit therefore depends on
			// whether its Unidade property is nullable.
			modelBuilder.Entity<C003_UnidadesDeMedida>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Vendas)
					.WithOne(o => o.C003_UnidadesDeMedida)
					.HasForeignKey(e => e.Unidade);
			});

			// Calling Entity<C003_UnidadesDeMedida> again adds to the same entity configuration
			// and does not reset the relationship configured just above.
			modelBuilder.Entity<C003_UnidadesDeMedida>(entity =>
			{
				entity.HasMany(e => e.Produtos)
					.WithOne(o => o.C003_UnidadesDeMedida)
					.HasForeignKey(e => e.Unidade)
					.IsRequired(false);
			});

			modelBuilder.Entity<C003_UnidadesDeMedida>(entity =>
			{
				entity.HasMany(e => e.Tanques)
					.WithOne(o => o.C003_UnidadesDeMedida)
					.HasForeignKey(e => e.Unidade)
					.IsRequired(false);
			});

			// Declares a two-character non-Unicode column, so a value of two letters fits and a
			// third character exceeds the declared length. Providers that distinguish the types,
			// such as SQL Server, map this to varchar(2) rather than nvarchar.
			modelBuilder.Entity<C005_UF>(entity =>
			{
				entity.Property(e => e.C005_Sigla)
					.HasMaxLength(2)
					.IsUnicode(false);
			});

			// Produtos references C009_TabelasEFD_PISCOFINS twice, through C009_ID_PIS and
			// C009_ID_COFINS. With two navigations between the same pair of types, EF cannot pair
			// them by convention. This block and the next therefore tie
			// Produtos/C009_TabelasEFD_PISCOFINS and Produtos1/C009_TabelasEFD_PISCOFINS1 to their
			// keys explicitly.
			modelBuilder.Entity<C009_TabelasEFD_PISCOFINS>(entity =>
			{
				entity.HasMany(e => e.Produtos)
					.WithOne(o => o.C009_TabelasEFD_PISCOFINS)
					.HasForeignKey(e => e.C009_ID_PIS)
					.IsRequired(false);
			});

			modelBuilder.Entity<C009_TabelasEFD_PISCOFINS>(entity =>
			{
				entity.HasMany(e => e.Produtos1)
					.WithOne(o => o.C009_TabelasEFD_PISCOFINS1)
					.HasForeignKey(e => e.C009_ID_COFINS)
					.IsRequired(false);
			});

			// IsUnicode(false) without HasMaxLength leaves the length unbounded, which becomes
			// varchar(max) on SQL Server. The same holds for every IsUnicode-only property below.
			modelBuilder.Entity<C018_PersonalizacaoVectoCliente>(entity =>
			{
				entity.Property(e => e.C018_Descricao)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Cargos>(entity =>
			{
				entity.HasMany(e => e.Funcionários)
					.WithOne(o => o.Cargos)
					.HasForeignKey(e => e.Cargo)
					.IsRequired(false);
			});

			// Cartões_de_Crédito is principal for card movements (key Cartão) and for
			// R011_Cartao_TEF (key ID_Cartao, whose requiredness follows its type). It is also an
			// optional dependent of Contas_Correntes, Fornecedores and Plano_de_Contas.
			modelBuilder.Entity<Cartões_de_Crédito>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Cartões_de_Crédito)
					.WithOne(o => o.Cartões_de_Crédito)
					.HasForeignKey(e => e.Cartão)
					.IsRequired(false);
			});

			modelBuilder.Entity<Cartões_de_Crédito>(entity =>
			{
				entity.HasMany(e => e.R011_Cartao_TEF)
					.WithOne(o => o.Cartões_de_Crédito)
					.HasForeignKey(e => e.ID_Cartao);
			});

			// Configures three things in one lambda: two non-Unicode strings and the billing-day
			// relationship. The dependent C001_Clientes_DiasDeFaturamento later gets a composite
			// key that includes this same IDCliente.
			modelBuilder.Entity<Clientes>(entity =>
			{
				entity.Property(e => e.NomeFantasia)
					.IsUnicode(false);

				entity.Property(e => e.Senha)
					.IsUnicode(false);

				entity.HasMany(e => e.C001_Clientes_DiasDeFaturamento)
					.WithOne(o => o.Clientes)
					.HasForeignKey(e => e.IDCliente);
			});

			modelBuilder.Entity<Clientes>(entity =>
			{
				entity.HasMany(e => e.C013_CartoesFidelidade)
					.WithOne(o => o.Clientes)
					.HasForeignKey(e => e.C013_IDCliente);
			});

			modelBuilder.Entity<Clientes>(entity =>
			{
				// This relationship is optional yet cascades. IsRequired(false) alone would give
				// ClientSetNull, so OnDelete(Cascade) is what makes deleting a Clientes also
				// delete its Clientes___Valores_Personalizados rows.
				entity.HasMany(e => e.Clientes___Valores_Personalizados)
					.WithOne(o => o.Clientes)
					.HasForeignKey(e => e.Cliente)
					.IsRequired(false)
					.OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity<Clientes>(entity =>
			{
				entity.HasMany(e => e.Contas_a_Receber)
					.WithOne(o => o.Clientes)
					.HasForeignKey(e => e.Cliente)
					.IsRequired(false);
			});

			modelBuilder.Entity<Clientes>(entity =>
			{
				// Dependentes gets the same cascade from Clientes. That deletion does not carry
				// further to C013_CartoesFidelidade, whose optional link to Dependentes keeps the
				// default delete behavior.
				entity.HasMany(e => e.Dependentes)
					.WithOne(o => o.Clientes)
					.HasForeignKey(e => e.Cliente)
					.IsRequired(false)
					.OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity<Clientes>(entity =>
			{
				// IDClienteEspecial matches no naming convention for Clientes, so without
				// HasForeignKey EF would not use it as the key for this navigation on the sale
				// item.
				entity.HasMany(e => e.Movimentações_em_Vendas)
					.WithOne(o => o.Clientes)
					.HasForeignKey(e => e.IDClienteEspecial)
					.IsRequired(false);
			});

			// Códigos_de_Vendas is principal for the cash book, payment and image tables,
			// optionally through IDVenda. The payment report filters
			// T001_MeiosDePagtoUtilizadosNaECF by that IDVenda after casting sale codes to int?.
			modelBuilder.Entity<Códigos_de_Vendas>(entity =>
			{
				entity.HasMany(e => e.L030_MC_LivroCaixa)
					.WithOne(o => o.Códigos_de_Vendas)
					.HasForeignKey(e => e.IDVenda)
					.IsRequired(false);
			});

			modelBuilder.Entity<Códigos_de_Vendas>(entity =>
			{
				// S009_MediaDeConsumoPorPlaca has two cascading parents: this one through
				// CodigoDeVenda and Movimentações through IDCaixa. Deleting either principal
				// deletes the row.
				entity.HasMany(e => e.S009_MediaDeConsumoPorPlaca)
					.WithOne(o => o.Códigos_de_Vendas)
					.HasForeignKey(e => e.CodigoDeVenda)
					.OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity<Códigos_de_Vendas>(entity =>
			{
				entity.HasMany(e => e.T001_MeiosDePagtoUtilizadosNaECF)
					.WithOne(o => o.Códigos_de_Vendas)
					.HasForeignKey(e => e.IDVenda)
					.IsRequired(false);
			});

			modelBuilder.Entity<Códigos_de_Vendas>(entity =>
			{
				entity.HasMany(e => e.T011_ImagemDosMeiosDePagtoUtilizados)
					.WithOne(o => o.Códigos_de_Vendas)
					.HasForeignKey(e => e.IDVenda)
					.IsRequired(false);
			});

			modelBuilder.Entity<Códigos_de_Vendas>(entity =>
			{
				entity.HasMany(e => e.T012_ImagemDosMeiosDeTrocoUtilizados)
					.WithOne(o => o.Códigos_de_Vendas)
					.HasForeignKey(e => e.IDVenda)
					.IsRequired(false);
			});

			// Contas_Correntes depends on Bancos above and is principal for card data here. Its
			// two inbound keys from Plano_de_Contas, PC_Custodia and Plano_Conta, are paired
			// further down.
			modelBuilder.Entity<Contas_Correntes>(entity =>
			{
				entity.HasMany(e => e.Cartões_de_Crédito)
					.WithOne(o => o.Contas_Correntes)
					.HasForeignKey(e => e.Conta_Corrente)
					.IsRequired(false);
			});

			modelBuilder.Entity<Contas_Correntes>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Cartões_de_Crédito)
					.WithOne(o => o.Contas_Correntes)
					.HasForeignKey(e => e.Conta_Corrente)
					.IsRequired(false);
			});

			// Senha on Dependentes, like Senha and NomeFantasia on Clientes, is stored as
			// non-Unicode text with no length limit.
			modelBuilder.Entity<Dependentes>(entity =>
			{
				entity.Property(e => e.Senha)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Dependentes>(entity =>
			{
				entity.HasMany(e => e.C013_CartoesFidelidade)
					.WithOne(o => o.Dependentes)
					.HasForeignKey(e => e.IDDependente)
					.IsRequired(false);
			});

			modelBuilder.Entity<Empresa>(entity =>
			{
				entity.Property(e => e.tsus_connection)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Fornecedores>(entity =>
			{
				entity.HasMany(e => e.Cartões_de_Crédito)
					.WithOne(o => o.Fornecedores)
					.HasForeignKey(e => e.IDFornecedor)
					.IsRequired(false);
			});

			// Funcionários is principal for four optional relationships, each through a property
			// named IDFuncionario. It is also an optional dependent of Cargos (key Cargo) and
			// Plano_de_Contas (key Plano_Conta).
			modelBuilder.Entity<Funcionários>(entity =>
			{
				entity.Property(e => e.Cofre_IdUsuarioCofre)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Funcionários>(entity =>
			{
				entity.HasMany(e => e.Códigos_de_Vendas)
					.WithOne(o => o.Funcionários)
					.HasForeignKey(e => e.IDFuncionario)
					.IsRequired(false);
			});

			modelBuilder.Entity<Funcionários>(entity =>
			{
				entity.HasMany(e => e.Contas_a_Receber)
					.WithOne(o => o.Funcionários)
					.HasForeignKey(e => e.IDFuncionario)
					.IsRequired(false);
			});

			modelBuilder.Entity<Funcionários>(entity =>
			{
				entity.HasMany(e => e.L030_MC_LivroCaixa)
					.WithOne(o => o.Funcionários)
					.HasForeignKey(e => e.IDFuncionario)
					.IsRequired(false);
			});

			modelBuilder.Entity<Funcionários>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Cartões_de_Crédito)
					.WithOne(o => o.Funcionários)
					.HasForeignKey(e => e.IDFuncionario)
					.IsRequired(false);
			});

			// Produtos holds Grupo and SubGrupo as separate optional keys, and SubGrupos also
			// depends on Grupos. The model itself does not tie a product's SubGrupo to its Grupo.
			modelBuilder.Entity<Grupos>(entity =>
			{
				entity.HasMany(e => e.Produtos)
					.WithOne(o => o.Grupos)
					.HasForeignKey(e => e.Grupo)
					.IsRequired(false);
			});

			modelBuilder.Entity<Grupos>(entity =>
			{
				entity.HasMany(e => e.SubGrupos)
					.WithOne(o => o.Grupos)
					.HasForeignKey(e => e.Grupo)
					.IsRequired(false);
			});

			// Impressoras_Fiscais is principal for eight relationships. Three of them
			// (cancellations, T001 and T002) omit IsRequired(false), so their requiredness follows
			// the IDECF property type; the other five are explicitly optional.
			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				entity.Property(e => e.WorkStation)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				// The electronic fiscal document report filters sale headers by this IDECF to keep
				// only the current terminal's sales.
				entity.HasMany(e => e.Códigos_de_Vendas)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.IDECF)
					.IsRequired(false);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				// Sale items use Código_ECF rather than IDECF, so the key must be named
				// explicitly.
				entity.HasMany(e => e.Movimentações_em_Vendas)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.Código_ECF)
					.IsRequired(false);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				entity.HasMany(e => e.Movimentacoes_CancelamentosNaECF)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.IDECF);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Vendas___Automação)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.IDECF)
					.IsRequired(false);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				entity.HasMany(e => e.T001_MeiosDePagtoUtilizadosNaECF)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.IDECF);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				entity.HasMany(e => e.T002_BufferDaTelaPDV)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.IDECF);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				entity.HasMany(e => e.T011_ImagemDosMeiosDePagtoUtilizados)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.IDECF)
					.IsRequired(false);
			});

			modelBuilder.Entity<Impressoras_Fiscais>(entity =>
			{
				entity.HasMany(e => e.T012_ImagemDosMeiosDeTrocoUtilizados)
					.WithOne(o => o.Impressoras_Fiscais)
					.HasForeignKey(e => e.IDECF)
					.IsRequired(false);
			});

			// RejeicoesOffLine is unbounded text. TipoPrazoCancelamento holds at most one
			// non-Unicode character.
			modelBuilder.Entity<Modelo___Notas_Fiscais>(entity =>
			{
				entity.Property(e => e.RejeicoesOffLine)
					.IsUnicode(false);

				entity.Property(e => e.TipoPrazoCancelamento)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			// Modelo___Notas_Fiscais is principal for four relationships: customers' default model
			// (ModeloPadraoNF), issued notes (Codigo_Modelo), T006 rows (IDNF) and T010 numbers
			// (IDModelo).
			modelBuilder.Entity<Modelo___Notas_Fiscais>(entity =>
			{
				entity.HasMany(e => e.Clientes)
					.WithOne(o => o.Modelo___Notas_Fiscais)
					.HasForeignKey(e => e.ModeloPadraoNF)
					.IsRequired(false);
			});

			modelBuilder.Entity<Modelo___Notas_Fiscais>(entity =>
			{
				// The report loads this navigation with Include and prints its Modelo. Because
				// Codigo_Modelo is optional the navigation can be null, which the report handles
				// with the ?. operator.
				entity.HasMany(e => e.NotasFiscais_Movimentos)
					.WithOne(o => o.Modelo___Notas_Fiscais)
					.HasForeignKey(e => e.Codigo_Modelo)
					.IsRequired(false);
			});

			modelBuilder.Entity<Modelo___Notas_Fiscais>(entity =>
			{
				entity.HasMany(e => e.T006_CupomNominalPorMovimento)
					.WithOne(o => o.Modelo___Notas_Fiscais)
					.HasForeignKey(e => e.IDNF)
					.IsRequired(false);
			});

			modelBuilder.Entity<Modelo___Notas_Fiscais>(entity =>
			{
				entity.HasMany(e => e.T010_NumerosDeNFEmitidas)
					.WithOne(o => o.Modelo___Notas_Fiscais)
					.HasForeignKey(e => e.IDModelo);
			});

			// Movimentações is principal for five relationships through IDCaixa. The cash book
			// link follows its property type, S009 cascades, and the cancellation and image tables
			// are optional.
			modelBuilder.Entity<Movimentações>(entity =>
			{
				entity.HasMany(e => e.L030_MC_LivroCaixa)
					.WithOne(o => o.Movimentações)
					.HasForeignKey(e => e.IDCaixa);
			});

			modelBuilder.Entity<Movimentações>(entity =>
			{
				entity.HasMany(e => e.Movimentacoes_CancelamentosNaECF)
					.WithOne(o => o.Movimentações)
					.HasForeignKey(e => e.IDCaixa)
					.IsRequired(false);
			});

			modelBuilder.Entity<Movimentações>(entity =>
			{
				entity.HasMany(e => e.S009_MediaDeConsumoPorPlaca)
					.WithOne(o => o.Movimentações)
					.HasForeignKey(e => e.IDCaixa)
					.OnDelete(DeleteBehavior.Cascade);
			});

			modelBuilder.Entity<Movimentações>(entity =>
			{
				entity.HasMany(e => e.T011_ImagemDosMeiosDePagtoUtilizados)
					.WithOne(o => o.Movimentações)
					.HasForeignKey(e => e.IDCaixa)
					.IsRequired(false);
			});

			modelBuilder.Entity<Movimentações>(entity =>
			{
				entity.HasMany(e => e.T012_ImagemDosMeiosDeTrocoUtilizados)
					.WithOne(o => o.Movimentações)
					.HasForeignKey(e => e.IDCaixa)
					.IsRequired(false);
			});

			// NotasFiscais_Clientes is the optional recipient of a note through Codigo_Cliente,
			// separate from the Clientes table above.
			modelBuilder.Entity<NotasFiscais_Clientes>(entity =>
			{
				entity.HasMany(e => e.NotasFiscais_Movimentos)
					.WithOne(o => o.NotasFiscais_Clientes)
					.HasForeignKey(e => e.Codigo_Cliente)
					.IsRequired(false);
			});

			// NotasFiscais_Itens and T008 requests depend on the note through Codigo_NF and
			// T008_IDNF, and each of those keys opens its table's composite key below. The report
			// maps sale codes to notes by reading Codigo_NF from NotasFiscais_Itens.
			modelBuilder.Entity<NotasFiscais_Movimentos>(entity =>
			{
				entity.HasMany(e => e.NotasFiscais_Itens)
					.WithOne(o => o.NotasFiscais_Movimentos)
					.HasForeignKey(e => e.Codigo_NF);
			});

			modelBuilder.Entity<NotasFiscais_Movimentos>(entity =>
			{
				entity.HasMany(e => e.T008_Nfe_Solicitacoes)
					.WithOne(o => o.NotasFiscais_Movimentos)
					.HasForeignKey(e => e.T008_IDNF);
			});

			modelBuilder.Entity<NotasFiscais_Movimentos>(entity =>
			{
				// This is the model's only one-to-one relationship. EF cannot infer the dependent
				// side of a one-to-one, so HasForeignKey<T009_Nfe_Retornos> names it. T009_IDNF
				// then holds the note's key, and each note has at most one T009 row.
				entity.HasOne(d => d.T009_Nfe_Retornos)
					.WithOne(p => p.NotasFiscais_Movimentos)
					.HasForeignKey<T009_Nfe_Retornos>(d => d.T009_IDNF);
			});

			// Plano_de_Contas is referenced by several columns of the same dependent types, so
			// each relationship uses a numbered navigation pair.
			// Cartões_de_Crédito/Plano_de_Contas match Plano_Conta, and
			// Cartões_de_Crédito1/Plano_de_Contas1 match Plano_Conta_Juros, so suffixes must stay
			// matched pairwise.
			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Cartões_de_Crédito)
					.WithOne(o => o.Plano_de_Contas)
					.HasForeignKey(e => e.Plano_Conta)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Cartões_de_Crédito1)
					.WithOne(o => o.Plano_de_Contas1)
					.HasForeignKey(e => e.Plano_Conta_Juros)
					.IsRequired(false);
			});

			// The unnumbered Contas_Correntes pair uses PC_Custodia and the numbered pair uses
			// Plano_Conta, unlike the Cartões_de_Crédito pairs above, where the unnumbered pair
			// uses Plano_Conta.
			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Contas_Correntes)
					.WithOne(o => o.Plano_de_Contas)
					.HasForeignKey(e => e.PC_Custodia)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Contas_Correntes1)
					.WithOne(o => o.Plano_de_Contas1)
					.HasForeignKey(e => e.Plano_Conta)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Funcionários)
					.WithOne(o => o.Plano_de_Contas)
					.HasForeignKey(e => e.Plano_Conta)
					.IsRequired(false);
			});

			// Grupos, and Tanques further down, each take three account keys. Custo, Estoque and
			// Venda map to the suffixes none, 1 and 2, in that order.
			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Grupos)
					.WithOne(o => o.Plano_de_Contas)
					.HasForeignKey(e => e.Plano_Conta_Custo)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Grupos1)
					.WithOne(o => o.Plano_de_Contas1)
					.HasForeignKey(e => e.Plano_Conta_Estoque)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Grupos2)
					.WithOne(o => o.Plano_de_Contas2)
					.HasForeignKey(e => e.Plano_Conta_Venda)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Cartões_de_Crédito)
					.WithOne(o => o.Plano_de_Contas)
					.HasForeignKey(e => e.Plano_Conta)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Movimentações_em_Cartões_de_Crédito1)
					.WithOne(o => o.Plano_de_Contas1)
					.HasForeignKey(e => e.Plano_Conta_Juros)
					.IsRequired(false);
			});

			// Sixteen relationships, with suffixes none through 15, link
			// Configurações_do_Tech_Posto to Plano_de_Contas, one per Parametrizacao_PC_ key. For
			// example, Configurações_do_Tech_Posto10/Plano_de_Contas10 is the pair for
			// Parametrizacao_PC_Dinheiro. Parametrizacao_PC_Miudo is a plain string column
			// configured below, not one of these relationships.
			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto)
					.WithOne(o => o.Plano_de_Contas)
					.HasForeignKey(e => e.Parametrizacao_PC_Capital)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto1)
					.WithOne(o => o.Plano_de_Contas1)
					.HasForeignKey(e => e.Parametrizacao_PC_ChequeDeTerceiros_APrazo)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto2)
					.WithOne(o => o.Plano_de_Contas2)
					.HasForeignKey(e => e.Parametrizacao_PC_ChequeDeTerceiros_AVista)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto3)
					.WithOne(o => o.Plano_de_Contas3)
					.HasForeignKey(e => e.Parametrizacao_PC_ChequesSemFundos)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto4)
					.WithOne(o => o.Plano_de_Contas4)
					.HasForeignKey(e => e.Parametrizacao_PC_ClientesCredores)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto5)
					.WithOne(o => o.Plano_de_Contas5)
					.HasForeignKey(e => e.Parametrizacao_PC_ClientesDevedores)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto6)
					.WithOne(o => o.Plano_de_Contas6)
					.HasForeignKey(e => e.Parametrizacao_PC_ClientesNegativados)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto7)
					.WithOne(o => o.Plano_de_Contas7)
					.HasForeignKey(e => e.Parametrizacao_PC_DescontoCondedido)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto8)
					.WithOne(o => o.Plano_de_Contas8)
					.HasForeignKey(e => e.Parametrizacao_PC_DespesasPagasNoPDV)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto9)
					.WithOne(o => o.Plano_de_Contas9)
					.HasForeignKey(e => e.Parametrizacao_PC_DiferencaDeCaixa)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto10)
					.WithOne(o => o.Plano_de_Contas10)
					.HasForeignKey(e => e.Parametrizacao_PC_Dinheiro)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto11)
					.WithOne(o => o.Plano_de_Contas11)
					.HasForeignKey(e => e.Parametrizacao_PC_EstoqueTerceiros)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto12)
					.WithOne(o => o.Plano_de_Contas12)
					.HasForeignKey(e => e.Parametrizacao_PC_JurosPagos)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto13)
					.WithOne(o => o.Plano_de_Contas13)
					.HasForeignKey(e => e.Parametrizacao_PC_ReajustesAtualizacoes)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto14)
					.WithOne(o => o.Plano_de_Contas14)
					.HasForeignKey(e => e.Parametrizacao_PC_ReceitasEventuais)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Configurações_do_Tech_Posto15)
					.WithOne(o => o.Plano_de_Contas15)
					.HasForeignKey(e => e.Parametrizacao_PC_TicketsRecebidos)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Tanques)
					.WithOne(o => o.Plano_de_Contas)
					.HasForeignKey(e => e.Plano_Conta_Custo)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Tanques1)
					.WithOne(o => o.Plano_de_Contas1)
					.HasForeignKey(e => e.Plano_Conta_Estoque)
					.IsRequired(false);
			});

			modelBuilder.Entity<Plano_de_Contas>(entity =>
			{
				entity.HasMany(e => e.Tanques2)
					.WithOne(o => o.Plano_de_Contas2)
					.HasForeignKey(e => e.Plano_Conta_Venda)
					.IsRequired(false);
			});

			// BonificacaoBrinde_Tipo holds at most one non-Unicode character.
			modelBuilder.Entity<Produtos>(entity =>
			{
				entity.Property(e => e.BonificacaoBrinde_Tipo)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Produtos>(entity =>
			{
				// Clientes___Valores_Personalizados has two parents: Produtos here, with
				// requiredness left to the Produto type, and Clientes above, which is optional and
				// cascades on delete.
				entity.HasMany(e => e.Clientes___Valores_Personalizados)
					.WithOne(o => o.Produtos)
					.HasForeignKey(e => e.Produto);
			});

			modelBuilder.Entity<Produtos>(entity =>
			{
				// R001_ProdutosComercializados_CFOP links Produtos through IDProduto and S010_CFOP
				// through a key that is not named.
				entity.HasMany(e => e.R001_ProdutosComercializados_CFOP)
					.WithOne(o => o.Produtos)
					.HasForeignKey(e => e.IDProduto);
			});

			modelBuilder.Entity<Produtos>(entity =>
			{
				// Tanques points to its fuel product through IDCombustivel. It also has a unit,
				// three account keys, and is principal of Bombas.
				entity.HasMany(e => e.Tanques)
					.WithOne(o => o.Produtos)
					.HasForeignKey(e => e.IDCombustivel)
					.IsRequired(false);
			});

			// R001_Modelo is limited to two non-Unicode characters.
			modelBuilder.Entity<R001_ProdutosComercializados_CFOP>(entity =>
			{
				entity.Property(e => e.R001_Modelo)
					.HasMaxLength(2)
					.IsUnicode(false);
			});

			// S010_Tipo and S010_Origem are single non-Unicode characters, set in separate blocks
			// that add to the same entity.
			modelBuilder.Entity<S010_CFOP>(entity =>
			{
				entity.Property(e => e.S010_Tipo)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			modelBuilder.Entity<S010_CFOP>(entity =>
			{
				entity.Property(e => e.S010_Origem)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			modelBuilder.Entity<S010_CFOP>(entity =>
			{
				// Without HasForeignKey, EF finds the key on R001_ProdutosComercializados_CFOP by
				// naming convention and adds a shadow property if none matches. The property name
				// on R001 therefore decides which column holds this link.
				entity.HasMany(e => e.R001_ProdutosComercializados_CFOP)
					.WithOne(o => o.S010_CFOP);
			});

			modelBuilder.Entity<SubGrupos>(entity =>
			{
				entity.HasMany(e => e.Produtos)
					.WithOne(o => o.SubGrupos)
					.HasForeignKey(e => e.SubGrupo)
					.IsRequired(false);
			});

			// T002_Tipo, T002_IAT and T002_IPPT are each one non-Unicode character.
			modelBuilder.Entity<T002_BufferDaTelaPDV>(entity =>
			{
				entity.Property(e => e.T002_Tipo)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			modelBuilder.Entity<T002_BufferDaTelaPDV>(entity =>
			{
				entity.Property(e => e.T002_IAT)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			modelBuilder.Entity<T002_BufferDaTelaPDV>(entity =>
			{
				entity.Property(e => e.T002_IPPT)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			modelBuilder.Entity<T008_Nfe_Solicitacoes>(entity =>
			{
				// The anonymous-type order sets the key column order. One note may have several
				// requests only if they differ in type or station: note 5 at one station can have
				// a type 0 row and a type 11 row, but not two type 0 rows. The report reads all
				// rows for a note and picks types 0 and 11.
				entity.HasKey(e => new { e.T008_IDNF, e.T008_Tipo, e.T008_Estacao });
			});

			modelBuilder.Entity<T010_NumerosDeNFEmitidas>(entity =>
			{
				// The key is model, then number. T010_ID 7 can occur once under IDModelo 1 and
				// once under IDModelo 2, but not twice under one model. IDModelo, being a key
				// part, cannot be null, so its link to Modelo___Notas_Fiscais is required.
				entity.HasKey(e => new { e.IDModelo, e.T010_ID });
			});

			modelBuilder.Entity<C001_Clientes_DiasDeFaturamento>(entity =>
			{
				// The key allows one row per day and customer. Because IDCliente is part of the
				// key, it cannot be null, so the link to Clientes configured above is required and
				// gets EF's default cascade delete.
				entity.HasKey(e => new { e.C001_Dia, e.IDCliente });
			});

			modelBuilder.Entity<NotasFiscais_Itens>(entity =>
			{
				// A sale code appears at most once per note but may appear under several notes.
				// Codigo_NF, as a key part, cannot be null, which makes the link to
				// NotasFiscais_Movimentos required.
				entity.HasKey(e => new { e.Codigo_NF, e.Codigo_Venda });
			});

			// T008_Destinatarios and T008_UsuarioSO, like T009_UsuarioSO on the response table,
			// are unbounded non-Unicode text.
			modelBuilder.Entity<T008_Nfe_Solicitacoes>(entity =>
			{
				entity.Property(e => e.T008_Destinatarios)
					.IsUnicode(false);
			});

			modelBuilder.Entity<T008_Nfe_Solicitacoes>(entity =>
			{
				entity.Property(e => e.T008_UsuarioSO)
					.IsUnicode(false);
			});

			modelBuilder.Entity<T009_Nfe_Retornos>(entity =>
			{
				entity.Property(e => e.T009_UsuarioSO)
					.IsUnicode(false);
			});

			// T038_Tipo and T038_TipoDeUso on T038_PreVenda hold one non-Unicode character each.
			modelBuilder.Entity<T038_PreVenda>(entity =>
			{
				entity.Property(e => e.T038_Tipo)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			modelBuilder.Entity<T038_PreVenda>(entity =>
			{
				entity.Property(e => e.T038_TipoDeUso)
					.HasMaxLength(1)
					.IsUnicode(false);
			});

			// Completes the optional chain from Produtos to Tanques to Bombas to
			// Movimentações_em_Vendas___Automação.
			modelBuilder.Entity<Tanques>(entity =>
			{
				entity.HasMany(e => e.Bombas)
					.WithOne(o => o.Tanques)
					.HasForeignKey(e => e.Tanque)
					.IsRequired(false);
			});

			// Nine string settings of Configurações_do_Tech_Posto, each in its own block, become
			// non-Unicode columns. None of them gets a maximum length.
			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.WebService_CargaTP)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.Cofre_IdCliente)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.Cofre_IdCofre)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.Cofre_WebService)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.Parametrizacao_PC_Miudo)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.ExtratoCartao_ChaveAcesso)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.ExtratoCartao_ChaveSecreta)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.ExtratoCartao_IDEstabelecimento)
					.IsUnicode(false);
			});

			modelBuilder.Entity<Configurações_do_Tech_Posto>(entity =>
			{
				entity.Property(e => e.ExtratoCartao_WebService)
					.IsUnicode(false);
			});

		}
	}
}
