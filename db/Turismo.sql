-- Turismo: esquema do banco (SQL Server) e as linhas que o programa não cria sozinho.

create table acessoriosFrota (
  id int identity(1,1) primary key,
  acessorio varchar(100)
);

create table contaBanco (
  id int identity(1,1) primary key,
  conta varchar(100)
);

create table motivoViagem (
  id int identity(1,1) primary key,
  motivo varchar(100)
);

create table tipoViagem (
  id int identity(1,1) primary key,
  tipo varchar(100)
);

create table despesasitens (
  id int identity(1,1) primary key,
  descricao varchar(100)
);

create table suprimentos (
  id int identity(1,1) primary key,
  suprimento varchar(100),
  tipo int,
  qtde varchar(20)
);

create table agenda (
  id int not null primary key,
  idCliente int,
  idDestino int,
  dataSolicitacao datetime,
  dataSaida datetime,
  dataRetorno datetime,
  kms int,
  carro int,
  situacao int not null default 0,
  observacoes varchar(max),
  cliente varchar(150),
  destino varchar(150)
);

create table carrotipos (
  id int identity(1,1) primary key,
  tipo varchar(100)
);

create table carros (
  id int identity(1,1) primary key,
  carro int,
  marca varchar(50),
  modelo varchar(50),
  ano int,
  lotacao int,
  placa varchar(10),
  uf varchar(2),
  carroceria varchar(50),
  idtipo int
);

create table carrosAcessorios (
  id int identity(1,1) primary key,
  carro int,
  acessorio varchar(100)
);

create table clientes (
  id int identity(1,1) primary key,
  dataCad datetime,
  tipo int,
  nome varchar(150),
  nascto datetime,
  cpf varchar(20),
  cnpj varchar(20),
  inscEstadual varchar(20),
  endereco varchar(150),
  numero varchar(10),
  complemento varchar(50),
  bairro varchar(100),
  cidade varchar(100),
  uf varchar(2),
  cep varchar(10),
  emailGeral varchar(100),
  foneComercial varchar(20),
  foneResidencial varchar(20),
  foneCelular varchar(20),
  responsavel1Nome varchar(100),
  responsavel1Email varchar(100),
  responsavel1Fone varchar(20),
  responsavel1Nascto datetime,
  responsavel2Nome varchar(100),
  responsavel2Email varchar(100),
  responsavel2Fone varchar(20),
  responsavel2Nascto datetime,
  observacoes varchar(max),
  bloqueado int not null default 0,
  bloqueadoMotivo varchar(max),
  modoContato varchar(50),
  transfer int not null default 0
);

create table comissoes (
  id int not null primary key,
  tt float,
  tt_transfer float,
  transfer float,
  coordenador float
);

create table contratos (
  id int not null primary key,
  contrato int,
  dataSolicitacao datetime,
  dataSaida datetime,
  dataRetorno datetime,
  carro int,
  idDestino int,
  idCliente int,
  idFilial int,
  emissor varchar(50),
  responsavel varchar(100),
  valorCombinado float,
  valorAgencia float,
  valorPago float,
  tipocomissao int not null default 1,
  situacao varchar(20),
  kms int,
  kmsRodados int,
  reabrirLicenca int not null default 0,
  segmento varchar(50),
  motivoviagem varchar(100),
  tipoviagem varchar(100),
  idmotorista1 int,
  idmotorista2 int,
  motorista1 varchar(100),
  motorista2 varchar(100),
  comissaoMot1 float,
  comissaoMot2 float,
  despesaMot1 float,
  despesaMot2 float,
  motorista1F08 varchar(20),
  motorista1Proced varchar(20),
  motorista1Verif varchar(20),
  motorista2F08 varchar(20),
  motorista2Proced varchar(20),
  motorista2Verif varchar(20),
  viagem1 int not null default 0,
  checkMontagem int not null default 0,
  checkTrafego int not null default 0,
  checkFinanceiro int not null default 0,
  Montagem varchar(max),
  Trafego varchar(max),
  Financeiro varchar(max),
  observacoes varchar(max)
);

create table ContratosItens (
  id int identity(1,1) primary key,
  titulo varchar(200),
  numero varchar(10),
  item varchar(max)
);

create table ContratosSuprimentos (
  id int identity(1,1) primary key,
  idContrato int,
  suprimento varchar(100),
  qtdade int not null default 0
);

create table despesas (
  id int identity(1,1) primary key,
  contrato int,
  descricao varchar(200),
  notaf varchar(50),
  motorista varchar(100),
  item varchar(100),
  valor float not null default 0,
  data datetime
);

create table destinos (
  id int identity(1,1) primary key,
  destino varchar(150),
  pais varchar(50),
  uf varchar(2),
  kms int not null default 0,
  observacao varchar(max)
);

create table filiais (
  id int identity(1,1) primary key,
  filial varchar(100),
  cnpj varchar(20),
  inscEstadual varchar(20),
  endereco varchar(150),
  numero varchar(10),
  cep varchar(10),
  bairro varchar(100),
  cidade varchar(100),
  uf varchar(2),
  fone varchar(20),
  email varchar(100),
  comissao float
);

create table itinerarios (
  id int identity(1,1) primary key,
  idDestino int,
  sequencia int,
  itinerario varchar(150)
);

create table motoristas (
  id int identity(1,1) primary key,
  nome varchar(100),
  cnh varchar(20),
  cnhcategoria varchar(5),
  cnhvencto datetime not null,
  escala varchar(20),
  chapa int not null default 0,
  rg varchar(20),
  cpf varchar(20),
  saudevencto datetime not null,
  admissao datetime not null,
  fone varchar(20),
  fone2 varchar(20),
  observ varchar(max),
  idFilial int,
  excluir int not null default 0
);

create table recibos (
  id int identity(1,1) primary key,
  contrato int,
  data datetime,
  dataExtenso varchar(100),
  valor float,
  valorExtenso varchar(300),
  formaPagto varchar(100),
  referente varchar(300),
  autenticacao varchar(300)
);

create table T_Agencia (
  id int identity(1,1) primary key,
  nome varchar(150),
  endereco varchar(150),
  cidade varchar(100),
  uf varchar(2),
  cnpj varchar(20),
  agente varchar(100),
  observacoes varchar(max),
  comissao float
);

create table T_AgenciaComissao (
  id int identity(1,1) primary key,
  contrato int,
  data datetime not null,
  valor float,
  observacao varchar(max),
  usuario varchar(50)
);

create table T_Contratante (
  id int identity(1,1) primary key,
  tipo int not null default 0,
  nome varchar(150),
  endereco varchar(150),
  bairro varchar(100),
  cep varchar(10),
  cidade varchar(100),
  uf varchar(2),
  nascto datetime,
  fone_residencial varchar(20),
  fone_comercial varchar(20),
  fone_celular varchar(20),
  rg_insc varchar(20),
  cpf_cnpj varchar(20),
  cpf varchar(20),
  cnpj varchar(20),
  email varchar(100),
  observacoes varchar(max),
  agente varchar(100),
  banco varchar(200),
  comissao float
);

create table T_Contratos (
  id int not null primary key,
  contrato int,
  data datetime,
  idContratante int,
  idAgencia int,
  idNavio int,
  passageiros int,
  valorPassag float,
  valor float,
  pagtoTipo int,
  pagtoObserv varchar(max),
  pagtoConta varchar(100),
  embarqueLocal varchar(150),
  embarqueData datetime,
  embarqueHora varchar(10),
  retornoLocal varchar(150),
  retornoData datetime,
  retornoHora varchar(10),
  agenciaAgente varchar(100),
  agenciaCidade varchar(100),
  agenciaCnpj varchar(20),
  agenciaEndereco varchar(150),
  agenciaNome varchar(150),
  agenciaUf varchar(2),
  embarqueApresenta varchar(10),
  retornoApresenta varchar(10),
  emissor varchar(50),
  servico varchar(150),
  retido int not null default 0,
  comissaoPago int not null default 0,
  comissaoData datetime,
  saidaLocal int,
  observacao varchar(max),
  comissaoPercentual float,
  comissaoValorTotal float,
  comissaoLog varchar(max)
);

create table T_ContratosItens (
  id int identity(1,1) primary key,
  titulo varchar(200),
  numero varchar(10),
  item varchar(max)
);

create table T_Navios (
  id int identity(1,1) primary key,
  navio varchar(100),
  roteiro varchar(300),
  idAgencia int,
  data_saida datetime,
  data_volta datetime,
  hora_saida varchar(10),
  hora_volta varchar(10),
  porto varchar(100),
  ativo int not null default 1
);

create table T_Passageiros (
  id int identity(1,1) primary key,
  idContrato int,
  nome varchar(150),
  rg varchar(20),
  expedidor varchar(20),
  celular varchar(20),
  observacao varchar(max),
  tipo_doc varchar(20),
  nascto datetime,
  carro int,
  poltrona_reservada int not null default 0,
  poltrona_numero int,
  localSaida int
);

create table T_Passagem (
  id int identity(1,1) primary key,
  descricao varchar(100),
  valor float
);

create table T_PassagemContratos (
  id int identity(1,1) primary key,
  idContrato int,
  idPassagem int,
  descricao varchar(100),
  qtdade int,
  valorPassagem float,
  valorTotal float,
  desconto int
);

create table t_recibos (
  id int identity(1,1) primary key,
  contrato int,
  data datetime not null,
  dataExtenso varchar(100),
  valor float,
  valorExtenso varchar(300),
  formaPagto varchar(100),
  referente varchar(300)
);

create table T_Servicos (
  id int identity(1,1) primary key,
  servico varchar(150),
  embarqueLocal varchar(150),
  embarqueApresenta varchar(10),
  embarqueSaida varchar(10),
  retornoLocal varchar(150),
  retornoApresenta varchar(10),
  retornoSaida varchar(10),
  saidaLocal int not null default 1
);

create table u_clientes (
  id int identity(1,1) primary key,
  nome varchar(150),
  nascimento datetime,
  endereco varchar(150),
  cpf varchar(20),
  rg varchar(20),
  passaporte varchar(20),
  passaporte_emissao datetime,
  passaporte_validade datetime,
  celular varchar(20),
  fone_emergencia varchar(20),
  email varchar(100),
  observacoes varchar(max),
  historico varchar(max),
  historico_viagens varchar(max)
);

create table u_clientes_viagens (
  id int identity(1,1) primary key,
  id_cliente int,
  destino varchar(150),
  data datetime,
  valor float,
  observacoes varchar(max)
);

create table usuarios (
  id int identity(1,1) primary key,
  usuario varchar(50),
  senha varchar(50),
  setor varchar(50),
  gerente int not null default 0,
  frota int not null default 0,
  motorista int not null default 0,
  cliente int not null default 0,
  destino int not null default 0,
  conta int not null default 0,
  filial int not null default 0,
  contrato int not null default 0,
  suprimento int not null default 0,
  motivostipo int not null default 0,
  conexaobd int not null default 0,
  montagem int not null default 0,
  trafego int not null default 0,
  financeiro int not null default 0,
  transfer int not null default 0,
  relatorios int not null default 0,
  qualidade int not null default 0,
  vendas int not null default 0,
  vendasCoord int not null default 0,
  id_filial int not null default 0
);

insert into comissoes (id, tt, tt_transfer, transfer, coordenador) values (1, 0, 0, 0, 0);

insert into usuarios (usuario, senha, setor, gerente, frota, motorista, cliente, destino, conta, filial, contrato,
  suprimento, motivostipo, conexaobd, montagem, trafego, financeiro, transfer, relatorios, qualidade)
  values ('GERENTE', 'gerente', 'GERÊNCIA', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
