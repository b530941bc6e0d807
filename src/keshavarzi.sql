-- The program's database, made when keshavarzi.mdf is first attached.
create table bagh (code nvarchar(50) collate SQL_Latin1_General_CP1_CI_AS, metraj int, name nvarchar(50), price bigint, tree nvarchar(50), sanad nvarchar(10), loc nvarchar(10), datesabt nvarchar(10), tel nvarchar(11), mob nvarchar(11), address nvarchar(200));
create table costzamin (code nvarchar(50) collate SQL_Latin1_General_CP1_CI_AS, abyari int, kod int, pricekargar int, bazr int, sam int, other int, sumall bigint, name nvarchar(50), datesabt nvarchar(10));
create table zamin (code nvarchar(50), metraj int, name nvarchar(50), price bigint, sanad nvarchar(10), loc nvarchar(10), datesabt nvarchar(10), tel nvarchar(11), mob nvarchar(11), address nvarchar(200));
create table costbagh (code nvarchar(50), abyari int, kod int, pricekargar int, bazr int, sam int, other int, sumall int, name nvarchar(50), datesabt nvarchar(10));
create table tajhizat (code nvarchar(50), name nvarchar(50), price bigint, datesabt nvarchar(10));
create table costtajhizat (code nvarchar(50), name nvarchar(50), sumall int, datesabt nvarchar(10));
