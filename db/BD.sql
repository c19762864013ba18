-- BD.mdb: configurações de conexão com o SQL Server (a senha cifrada por Turismo.Negocio.MD5Crypt).
create table conexao (servidor text, porta text, banco text, usuario text, senha text, registro text);
insert into conexao (servidor, porta, banco, usuario, senha, registro) values ('127.0.0.1', '1433', 'Turismo', 'turismo', 'j+re/+yF1JA=', '');
