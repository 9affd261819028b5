-- Sample fleet database of an integration origin (VelleLia 149 / Leituras de frotas), for MariaDB or MySQL.
-- Load as an administrator: mariadb < stubs/frotas.sql
DROP DATABASE IF EXISTS frotas;
CREATE DATABASE frotas;
USE frotas;

CREATE TABLE ordens_de_servico (numero INT PRIMARY KEY, cnpj_fornecedor VARCHAR(18) NOT NULL);
CREATE TABLE orcamentos (numero INT PRIMARY KEY, numero_os INT NOT NULL, cnpj_fornecedor VARCHAR(18) NOT NULL);
CREATE TABLE taxas_de_manutencao (numero INT PRIMARY KEY, cnpj_fornecedor VARCHAR(18) NOT NULL);

-- 33.444.555/0001-43 and 44.555.666/0001-24 are registered suppliers in stubs/dados.xml; 66.777.888/0001-99 is not.
INSERT INTO ordens_de_servico VALUES (1001, '33.444.555/0001-43'), (1002, '66.777.888/0001-99'), (1003, '44555666000124');
INSERT INTO orcamentos VALUES (501, 1001, '33.444.555/0001-43'), (502, 1002, '66.777.888/0001-99');
INSERT INTO taxas_de_manutencao VALUES (90, '44.555.666/0001-24'), (91, '66777888000199');

CREATE USER IF NOT EXISTS 'frotas'@'localhost' IDENTIFIED BY 'frotas';
CREATE USER IF NOT EXISTS 'frotas'@'127.0.0.1' IDENTIFIED BY 'frotas';
GRANT SELECT ON frotas.* TO 'frotas'@'localhost';
GRANT SELECT ON frotas.* TO 'frotas'@'127.0.0.1';
FLUSH PRIVILEGES;
